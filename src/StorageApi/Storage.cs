namespace StorageApi
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Storage operations group. Each operation is POST {BaseUri}api/Storage/{Operation}, sent by
    /// StorageApiClient.SendAsync.
    /// </summary>
    public partial class Storage : IServiceOperations<StorageApiClient>, IStorage
    {
        /// <summary>
        /// Initializes a new instance of the Storage class.
        /// </summary>
        /// <param name='client'>
        /// The client that sends the requests.
        /// </param>
        public Storage(StorageApiClient client)
        {
            Client = client;
        }

        /// <summary>
        /// Gets the client that sends the requests.
        /// </summary>
        public StorageApiClient Client { get; private set; }

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UploadFileRspnMdl>> UploadFileWithHttpMessagesAsync(UploadFileRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UploadFileRspnMdl>("Storage", "UploadFile", rqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DownloadFileRspnMdl>> DownloadFileWithHttpMessagesAsync(DownloadFileRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DownloadFileRspnMdl>("Storage", "DownloadFile", rqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateFileSharingRspnMdl>> UpdateFileSharingWithHttpMessagesAsync(UpdateFileSharingRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateFileSharingRspnMdl>("Storage", "UpdateFileSharing", rqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateWebSharingRspnMdl>> UpdateWebSharingWithHttpMessagesAsync(UpdateWebSharingRqstMdl rqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateWebSharingRspnMdl>("Storage", "UpdateWebSharing", rqstMdl, customHeaders, cancellationToken);
    }
}
