namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Feedback operations group: the operations that FeedbackExtensions.cs calls.
    /// </summary>
    public partial interface IFeedback
    {
        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='updateFeedbackRqstMdl'>
        /// Update API Contract Inputs
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateFeedbackRspnMdl>> UpdateFeedbackWithHttpMessagesAsync(UpdateFeedbackRqstMdl updateFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='getFeedbackRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetFeedbackRspnMdl>> GetFeedbackWithHttpMessagesAsync(GetFeedbackRqstMdl getFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='getFeedbackListRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetFeedbackListWithHttpMessagesAsync(GetFeedbackListRqstMdl getFeedbackListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='getFeedbackDescriptionRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetFeedbackDescriptionListWithHttpMessagesAsync(GetFeedbackDescriptionRqstMdl getFeedbackDescriptionRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation for Android
        /// </summary>
        /// <param name='updateFeedbackForAndroidRqstMdl'>
        /// Update API Contract Inputs
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateFeedbackForAndroidRspnMdl>> UpdateFeedbackForAndroidWithHttpMessagesAsync(UpdateFeedbackForAndroidRqstMdl updateFeedbackForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='getFeedbackofUserRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetFeedbackofUserRspnMdl>> GetFeedbackofUserWithHttpMessagesAsync(GetFeedbackofUserRqstMdl getFeedbackofUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Android mobile feedback
        /// </summary>
        /// <param name='updateAndroidFeedbackRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAndroidFeedbackRspnMdl>> UpdateAndroidFeedbackWithHttpMessagesAsync(UpdateAndroidFeedbackRqstMdl updateAndroidFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='getAndroidFeedbackRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAndroidFeedbackRspnMdl>> GetAndroidFeedbackWithHttpMessagesAsync(GetAndroidFeedbackRqstMdl getAndroidFeedbackRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// feedback updation
        /// </summary>
        /// <param name='getAndroidFeedbackListRqstMdl'>
        /// 
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAndroidFeedbackListWithHttpMessagesAsync(GetAndroidFeedbackListRqstMdl getAndroidFeedbackListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
