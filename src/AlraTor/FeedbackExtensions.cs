using Microsoft.Rest;
using AlraTor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace AlraTor
{
    /// <summary>
    /// Extension methods for Feedback.
    /// </summary>
    public static class FeedbackExtensions
    {
            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateFeedbackRqstMdl'>
            /// Update API Contract Inputs
            /// </param>
            public static UpdateFeedbackRspnMdl UpdateFeedback(this IFeedback operations, UpdateFeedbackRqstMdl updateFeedbackRqstMdl)
            {
                // Runs the async call on a thread-pool thread through TaskScheduler.Default and
                // only then blocks on it. The awaits inside never try to resume on the caller's
                // synchronization context, such as the Android UI thread, so blocking here cannot
                // deadlock waiting for that context. Calling UpdateFeedbackAsync(...).Result
                // directly would lose that guarantee.
                return Task.Factory.StartNew(s => ((IFeedback)s).UpdateFeedbackAsync(updateFeedbackRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateFeedbackRqstMdl'>
            /// Update API Contract Inputs
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UpdateFeedbackRspnMdl> UpdateFeedbackAsync(this IFeedback operations, UpdateFeedbackRqstMdl updateFeedbackRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's context. The
                // blocking wrappers rely on this so they do not deadlock.
                using (var _result = await operations.UpdateFeedbackWithHttpMessagesAsync(updateFeedbackRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the deserialized body is returned. Disposing the response wrapper when
                    // the using block ends releases the underlying HTTP request and response.
                    // Status code and headers are therefore unavailable to callers; use the
                    // WithHttpMessagesAsync method directly when they are needed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackRqstMdl'>
            /// </param>
            public static GetFeedbackRspnMdl GetFeedback(this IFeedback operations, GetFeedbackRqstMdl getFeedbackRqstMdl)
            {
                // Same thread-pool hop and unwrapping as UpdateFeedback, so the blocking form is
                // safe to call from the UI thread. It still blocks that thread until the response
                // arrives.
                return Task.Factory.StartNew(s => ((IFeedback)s).GetFeedbackAsync(getFeedbackRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GetFeedbackRspnMdl> GetFeedbackAsync(this IFeedback operations, GetFeedbackRqstMdl getFeedbackRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The context is not captured and the caller's token is passed through. Custom
                // headers are null.
                using (var _result = await operations.GetFeedbackWithHttpMessagesAsync(getFeedbackRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body may be null if the service returns an empty payload. The result of the
                    // using block is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackListRqstMdl'>
            /// </param>
            public static DataSetRspnMdl GetFeedbackList(this IFeedback operations, GetFeedbackListRqstMdl getFeedbackListRqstMdl)
            {
                // Blocking wrapper, with the same rules as UpdateFeedback: no cancellation, and
                // the first exception is rethrown unwrapped.
                return Task.Factory.StartNew(s => ((IFeedback)s).GetFeedbackListAsync(getFeedbackListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackListRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DataSetRspnMdl> GetFeedbackListAsync(this IFeedback operations, GetFeedbackListRqstMdl getFeedbackListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list call returns a DataSetRspnMdl, the same response type as the
                // description and Android list calls. Callers cannot tell the three apart by type.
                using (var _result = await operations.GetFeedbackListWithHttpMessagesAsync(getFeedbackListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the body survives the disposal of the response wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackDescriptionRqstMdl'>
            /// </param>
            public static DataSetRspnMdl GetFeedbackDescriptionList(this IFeedback operations, GetFeedbackDescriptionRqstMdl getFeedbackDescriptionRqstMdl)
            {
                // Blocking wrapper over GetFeedbackDescriptionListAsync. It uses the same
                // thread-pool pattern and cannot be cancelled.
                return Task.Factory.StartNew(s => ((IFeedback)s).GetFeedbackDescriptionListAsync(getFeedbackDescriptionRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackDescriptionRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DataSetRspnMdl> GetFeedbackDescriptionListAsync(this IFeedback operations, GetFeedbackDescriptionRqstMdl getFeedbackDescriptionRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Forwards the token and no custom headers; the context is not captured.
                using (var _result = await operations.GetFeedbackDescriptionListWithHttpMessagesAsync(getFeedbackDescriptionRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the body, which may be null, before the response is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation for Android
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation for Android
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateFeedbackForAndroidRqstMdl'>
            /// Update API Contract Inputs
            /// </param>
            public static UpdateFeedbackForAndroidRspnMdl UpdateFeedbackForAndroid(this IFeedback operations, UpdateFeedbackForAndroidRqstMdl updateFeedbackForAndroidRqstMdl)
            {
                // Blocking wrapper for the Android update variant. It uses the same thread-pool
                // pattern as the others.
                return Task.Factory.StartNew(s => ((IFeedback)s).UpdateFeedbackForAndroidAsync(updateFeedbackForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation for Android
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation for Android
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateFeedbackForAndroidRqstMdl'>
            /// Update API Contract Inputs
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UpdateFeedbackForAndroidRspnMdl> UpdateFeedbackForAndroidAsync(this IFeedback operations, UpdateFeedbackForAndroidRqstMdl updateFeedbackForAndroidRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Distinct request and response models from UpdateFeedback are used here, so the
                // two calls are not interchangeable.
                using (var _result = await operations.UpdateFeedbackForAndroidWithHttpMessagesAsync(updateFeedbackForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns only the body; the HTTP details are discarded on disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackofUserRqstMdl'>
            /// </param>
            public static GetFeedbackofUserRspnMdl GetFeedbackofUser(this IFeedback operations, GetFeedbackofUserRqstMdl getFeedbackofUserRqstMdl)
            {
                // Blocking wrapper over GetFeedbackofUserAsync. It ignores cancellation and
                // rethrows the unwrapped exception.
                return Task.Factory.StartNew(s => ((IFeedback)s).GetFeedbackofUserAsync(getFeedbackofUserRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getFeedbackofUserRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GetFeedbackofUserRspnMdl> GetFeedbackofUserAsync(this IFeedback operations, GetFeedbackofUserRqstMdl getFeedbackofUserRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Forwards the token and null custom headers, without capturing the context.
                using (var _result = await operations.GetFeedbackofUserWithHttpMessagesAsync(getFeedbackofUserRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns only the body; disposal then releases the HTTP resources.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Android mobile feedback
            /// </summary>
            /// <remarks>
            /// This service is used for android mobile feedback
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAndroidFeedbackRqstMdl'>
            /// </param>
            public static UpdateAndroidFeedbackRspnMdl UpdateAndroidFeedback(this IFeedback operations, UpdateAndroidFeedbackRqstMdl updateAndroidFeedbackRqstMdl)
            {
                // Blocking wrapper for UpdateAndroidFeedback, which is a separate endpoint from
                // UpdateFeedbackForAndroid despite the similar name.
                return Task.Factory.StartNew(s => ((IFeedback)s).UpdateAndroidFeedbackAsync(updateAndroidFeedbackRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Android mobile feedback
            /// </summary>
            /// <remarks>
            /// This service is used for android mobile feedback
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAndroidFeedbackRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UpdateAndroidFeedbackRspnMdl> UpdateAndroidFeedbackAsync(this IFeedback operations, UpdateAndroidFeedbackRqstMdl updateAndroidFeedbackRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Forwards the token and does not capture the context.
                using (var _result = await operations.UpdateAndroidFeedbackWithHttpMessagesAsync(updateAndroidFeedbackRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns only the body from the disposed response wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAndroidFeedbackRqstMdl'>
            /// </param>
            public static GetAndroidFeedbackRspnMdl GetAndroidFeedback(this IFeedback operations, GetAndroidFeedbackRqstMdl getAndroidFeedbackRqstMdl)
            {
                // Blocking wrapper over GetAndroidFeedbackAsync, using the same pattern.
                return Task.Factory.StartNew(s => ((IFeedback)s).GetAndroidFeedbackAsync(getAndroidFeedbackRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAndroidFeedbackRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GetAndroidFeedbackRspnMdl> GetAndroidFeedbackAsync(this IFeedback operations, GetAndroidFeedbackRqstMdl getAndroidFeedbackRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Forwards the token and null custom headers.
                using (var _result = await operations.GetAndroidFeedbackWithHttpMessagesAsync(getAndroidFeedbackRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the body only.
                    return _result.Body;
                }
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAndroidFeedbackListRqstMdl'>
            /// </param>
            public static DataSetRspnMdl GetAndroidFeedbackList(this IFeedback operations, GetAndroidFeedbackListRqstMdl getAndroidFeedbackListRqstMdl)
            {
                // Blocking wrapper over GetAndroidFeedbackListAsync. It also yields a
                // DataSetRspnMdl.
                return Task.Factory.StartNew(s => ((IFeedback)s).GetAndroidFeedbackListAsync(getAndroidFeedbackListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// feedback updation
            /// </summary>
            /// <remarks>
            /// This service is used for feedback updation
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAndroidFeedbackListRqstMdl'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DataSetRspnMdl> GetAndroidFeedbackListAsync(this IFeedback operations, GetAndroidFeedbackListRqstMdl getAndroidFeedbackListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Forwards the token and does not capture the context.
                using (var _result = await operations.GetAndroidFeedbackListWithHttpMessagesAsync(getAndroidFeedbackListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the body only; the response is disposed afterwards.
                    return _result.Body;
                }
            }
    }
}
