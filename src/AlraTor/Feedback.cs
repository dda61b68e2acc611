namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Feedback operations group. Each operation is POST {BaseUri}api/Feedback/{Operation}, sent by
    /// AlraTorClient.SendAsync.
    /// </summary>
    public partial class Feedback : IServiceOperations<AlraTorClient>, IFeedback
    {
        /// <summary>
        /// Initializes a new instance of the Feedback class.
        /// </summary>
        /// <param name='client'>
        /// The client that sends the requests.
        /// </param>
        public Feedback(AlraTorClient client)
        {
            // Only the client reference is kept, and every operation reads its URI, credentials
            // and serializer settings from that client at call time. A null client is not rejected
            // here and only fails with a NullReferenceException on the first operation call.
            Client = client;
        }

        /// <summary>
        /// Gets the client that sends the requests.
        /// </summary>
        public AlraTorClient Client { get; private set; }

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateFeedbackRspnMdl>> UpdateFeedbackWithHttpMessagesAsync(UpdateFeedbackRqstMdl updateFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateFeedbackRspnMdl>("Feedback", "UpdateFeedback", updateFeedbackRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetFeedbackRspnMdl>> GetFeedbackWithHttpMessagesAsync(GetFeedbackRqstMdl getFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetFeedbackRspnMdl>("Feedback", "GetFeedback", getFeedbackRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetFeedbackListWithHttpMessagesAsync(GetFeedbackListRqstMdl getFeedbackListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Feedback", "GetFeedbackList", getFeedbackListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetFeedbackDescriptionListWithHttpMessagesAsync(GetFeedbackDescriptionRqstMdl getFeedbackDescriptionRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Feedback", "GetFeedbackDescriptionList", getFeedbackDescriptionRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateFeedbackForAndroidRspnMdl>> UpdateFeedbackForAndroidWithHttpMessagesAsync(UpdateFeedbackForAndroidRqstMdl updateFeedbackForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateFeedbackForAndroidRspnMdl>("Feedback", "UpdateFeedbackForAndroid", updateFeedbackForAndroidRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetFeedbackofUserRspnMdl>> GetFeedbackofUserWithHttpMessagesAsync(GetFeedbackofUserRqstMdl getFeedbackofUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetFeedbackofUserRspnMdl>("Feedback", "GetFeedbackofUser", getFeedbackofUserRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAndroidFeedbackRspnMdl>> UpdateAndroidFeedbackWithHttpMessagesAsync(UpdateAndroidFeedbackRqstMdl updateAndroidFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAndroidFeedbackRspnMdl>("Feedback", "UpdateAndroidFeedback", updateAndroidFeedbackRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAndroidFeedbackRspnMdl>> GetAndroidFeedbackWithHttpMessagesAsync(GetAndroidFeedbackRqstMdl getAndroidFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAndroidFeedbackRspnMdl>("Feedback", "GetAndroidFeedback", getAndroidFeedbackRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAndroidFeedbackListWithHttpMessagesAsync(GetAndroidFeedbackListRqstMdl getAndroidFeedbackListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Feedback", "GetAndroidFeedbackList", getAndroidFeedbackListRqstMdl, customHeaders, cancellationToken);
    }
}
