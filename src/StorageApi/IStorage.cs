namespace StorageApi
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Storage operations group: the operations that StorageExtensions.cs calls.
    /// </summary>
    public partial interface IStorage
    {
        /// <summary>
        /// API: UploadFile
        /// </summary>
        /// <param name='rqstMdl'>
        /// Request model containing the parameters
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UploadFileRspnMdl>> UploadFileWithHttpMessagesAsync(UploadFileRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// API: DownloadFile
        /// </summary>
        /// <param name='rqstMdl'>
        /// Request model containing the parameters
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DownloadFileRspnMdl>> DownloadFileWithHttpMessagesAsync(DownloadFileRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// API: UpdateFileSharing
        /// </summary>
        /// <param name='rqstMdl'>
        /// Request model contains parameters
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateFileSharingRspnMdl>> UpdateFileSharingWithHttpMessagesAsync(UpdateFileSharingRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// API: UpdateWebSharing
        /// </summary>
        /// <param name='rqstMdl'>
        /// Request model containing the parameters
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateWebSharingRspnMdl>> UpdateWebSharingWithHttpMessagesAsync(UpdateWebSharingRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
