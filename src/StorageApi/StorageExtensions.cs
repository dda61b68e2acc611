using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;
using StorageApi.Models;

namespace StorageApi
{
    /// <summary>
    /// Extension methods for Storage.
    /// </summary>
    public static class StorageExtensions
    {
            /// <summary>
            /// API: UploadFile
        /// </summary>
        /// <remarks>
            /// Upload the requested file from Book Storage
        /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model containing the parameters
        /// </param>
            public static UploadFileRspnMdl UploadFile(this IStorage operations, UploadFileRqstMdl rqstMdl)
            {
                    // The call is started on the thread pool through TaskScheduler.Default so that
                    // its continuations never try to resume on the caller's synchronization
                    // context; blocking on a context-bound task from the UI thread would otherwise
                    // deadlock. GetAwaiter().GetResult() rethrows the original exception rather
                    // than wrapping it in an AggregateException.
                    return Task.Factory.StartNew(s => ((IStorage)s).UploadFileAsync(rqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// API: UploadFile
            /// </summary>
            /// <remarks>
            /// Upload the requested file from Book Storage
            /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model containing the parameters
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            /// <exception cref="Microsoft.Rest.HttpOperationException">
            /// Thrown when the operation returned an invalid status code
            /// </exception>
            /// <exception cref="Microsoft.Rest.SerializationException">
            /// Thrown when unable to deserialize the response
            /// </exception>
            /// <return>
            /// A response object containing the response body and response headers.
            /// </return>
            public static async System.Threading.Tasks.Task<UploadFileRspnMdl> UploadFileAsync(this IStorage operations, UploadFileRqstMdl rqstMdl, CancellationToken cancellationToken = default(CancellationToken))
                {
                    // ConfigureAwait(false) keeps the rest of this method off the caller's
                    // context, which the blocking wrapper relies on. The using block disposes the
                    // HTTP response wrapper once the body has been read, so only the deserialized
                    // body outlives this call and the response headers are discarded.
                    using (var _result = await operations.UploadFileWithHttpMessagesAsync(rqstMdl, null, cancellationToken).ConfigureAwait(false))
                    {
                    // The body is whatever the service returned after deserialization; a failing
                    // status code surfaces as HttpOperationException before reaching this line,
                    // not as a null body.
                    return _result.Body;
                    }
                }

            /// <summary>
            /// API: DownloadFile
        /// </summary>
        /// <remarks>
            /// Download the requested file from Book Storage.
        /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model containing the parameters
        /// </param>
            public static DownloadFileRspnMdl DownloadFile(this IStorage operations, DownloadFileRqstMdl rqstMdl)
            {
                    // Same pattern as the upload wrapper: the operations object is passed as task
                    // state and the async call runs on the default scheduler, so a caller blocking
                    // on the UI thread does not deadlock.
                    return Task.Factory.StartNew(s => ((IStorage)s).DownloadFileAsync(rqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// API: DownloadFile
            /// </summary>
            /// <remarks>
            /// Download the requested file from Book Storage.
            /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model containing the parameters
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            /// <exception cref="Microsoft.Rest.HttpOperationException">
            /// Thrown when the operation returned an invalid status code
            /// </exception>
            /// <exception cref="Microsoft.Rest.SerializationException">
            /// Thrown when unable to deserialize the response
            /// </exception>
            /// <return>
            /// A response object containing the response body and response headers.
            /// </return>
            public static async System.Threading.Tasks.Task<DownloadFileRspnMdl> DownloadFileAsync(this IStorage operations, DownloadFileRqstMdl rqstMdl, CancellationToken cancellationToken = default(CancellationToken))
                {
                    // Passing null for custom headers sends only the headers the generated client
                    // adds itself.
                    using (var _result = await operations.DownloadFileWithHttpMessagesAsync(rqstMdl, null, cancellationToken).ConfigureAwait(false))
                    {
                    // Only the body is returned; the response is disposed when the using block
                    // exits.
                    return _result.Body;
                    }
                }

            /// <summary>
            /// API: UpdateFileSharing
        /// </summary>
        /// <remarks>
            /// Update File Sharing Parameters
        /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model contains parameters
        /// </param>
            public static UpdateFileSharingRspnMdl UpdateFileSharing(this IStorage operations, UpdateFileSharingRqstMdl rqstMdl)
            {
                    // Blocking variant; cancellation is not available here because
                    // CancellationToken.None is used both for starting the task and, by default,
                    // for the inner call.
                    return Task.Factory.StartNew(s => ((IStorage)s).UpdateFileSharingAsync(rqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// API: UpdateFileSharing
            /// </summary>
            /// <remarks>
            /// Update File Sharing Parameters
            /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model contains parameters
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            /// <exception cref="Microsoft.Rest.HttpOperationException">
            /// Thrown when the operation returned an invalid status code
            /// </exception>
            /// <exception cref="Microsoft.Rest.SerializationException">
            /// Thrown when unable to deserialize the response
            /// </exception>
            /// <return>
            /// A response object containing the response body and response headers.
            /// </return>
            public static async System.Threading.Tasks.Task<UpdateFileSharingRspnMdl> UpdateFileSharingAsync(this IStorage operations, UpdateFileSharingRqstMdl rqstMdl, CancellationToken cancellationToken = default(CancellationToken))
                {
                    // The response wrapper is disposed after its body is taken, so callers receive
                    // no headers or status code.
                    using (var _result = await operations.UpdateFileSharingWithHttpMessagesAsync(rqstMdl, null, cancellationToken).ConfigureAwait(false))
                    {
                    return _result.Body;
                    }
                }

            /// <summary>
            /// API: UpdateWebSharing
        /// </summary>
        /// <remarks>
            /// Update Web Sharing Parameters
        /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model containing the parameters
        /// </param>
            public static UpdateWebSharingRspnMdl UpdateWebSharing(this IStorage operations, UpdateWebSharingRqstMdl rqstMdl)
            {
                    // Blocking variant that runs the web sharing call off the caller's context
                    // before waiting on it.
                    return Task.Factory.StartNew(s => ((IStorage)s).UpdateWebSharingAsync(rqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// API: UpdateWebSharing
            /// </summary>
            /// <remarks>
            /// Update Web Sharing Parameters
            /// </remarks>
            /// <param name='rqstMdl'>
            /// Request model containing the parameters
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            /// <exception cref="Microsoft.Rest.HttpOperationException">
            /// Thrown when the operation returned an invalid status code
            /// </exception>
            /// <exception cref="Microsoft.Rest.SerializationException">
            /// Thrown when unable to deserialize the response
            /// </exception>
            /// <return>
            /// A response object containing the response body and response headers.
            /// </return>
            public static async System.Threading.Tasks.Task<UpdateWebSharingRspnMdl> UpdateWebSharingAsync(this IStorage operations, UpdateWebSharingRqstMdl rqstMdl, CancellationToken cancellationToken = default(CancellationToken))
                {
                    // ConfigureAwait(false) avoids capturing the caller's context, which is
                    // required for the blocking wrapper above to be deadlock free.
                    using (var _result = await operations.UpdateWebSharingWithHttpMessagesAsync(rqstMdl, null, cancellationToken).ConfigureAwait(false))
                    {
                    // Returns only the deserialized body; errors arrive as exceptions from the
                    // call above.
                    return _result.Body;
                    }
                }

    }
}
