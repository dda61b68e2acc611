namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Admin operations group: the operations that AdminExtensions.cs calls.
    /// </summary>
    public partial interface IAdmin
    {
        /// <summary>
        /// GetDashBoard
        /// </summary>
        /// <param name='getDashBoardRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetDashBoardWithHttpMessagesAsync(GetDashBoardRqstMdl getDashBoardRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdatePolicy
        /// </summary>
        /// <param name='updatePolicyRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdatePolicyRspnMdl>> UpdatePolicyWithHttpMessagesAsync(UpdatePolicyRqstMdl updatePolicyRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPolicy
        /// </summary>
        /// <param name='getPolicyRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetPolicyRspnMdl>> GetPolicyWithHttpMessagesAsync(GetPolicyRqstMdl getPolicyRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPolicyList
        /// </summary>
        /// <param name='getPolicyListRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetPolicyListWithHttpMessagesAsync(GetPolicyListRqstMdl getPolicyListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdateUserAccessPolicyGroup
        /// </summary>
        /// <param name='updateUserAccessPolicyGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateUserAccessPolicyGroupRspnMdl>> UpdateUserAccessPolicyGroupWithHttpMessagesAsync(UpdateUserAccessPolicyGroupRqstMdl updateUserAccessPolicyGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetUserAccessPolicyGroup
        /// </summary>
        /// <param name='getUserAccessPolicyGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetUserAccessPolicyGroupRspnMdl>> GetUserAccessPolicyGroupWithHttpMessagesAsync(GetUserAccessPolicyGroupRqstMdl getUserAccessPolicyGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetUserAccessPolicyGroupList
        /// </summary>
        /// <param name='getUserAccessPolicyGroupListRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetUserAccessPolicyGroupListWithHttpMessagesAsync(GetUserAccessPolicyGroupListRqstMdl getUserAccessPolicyGroupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdatePolicyToGroup
        /// </summary>
        /// <param name='updatePolicyToGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdatePolicyToGroupRspnMdl>> UpdatePolicyToGroupWithHttpMessagesAsync(UpdatePolicyToGroupRqstMdl updatePolicyToGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPolicyToGroup
        /// </summary>
        /// <param name='getPolicyToGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetPolicyToGroupRspnMdl>> GetPolicyToGroupWithHttpMessagesAsync(GetPolicyToGroupRqstMdl getPolicyToGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPolicyToGroupList
        /// </summary>
        /// <param name='getPolicyToGroupListRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetPolicyToGroupListWithHttpMessagesAsync(GetPolicyToGroupListRqstMdl getPolicyToGroupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdatePolicyToUser
        /// </summary>
        /// <param name='updatePolicyToUserRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdatePolicyToUserRspnMdl>> UpdatePolicyToUserWithHttpMessagesAsync(UpdatePolicyToUserRqstMdl updatePolicyToUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPolicyToUser
        /// </summary>
        /// <param name='getPolicyToUserRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetPolicyToUserRspnMdl>> GetPolicyToUserWithHttpMessagesAsync(GetPolicyToUserRqstMdl getPolicyToUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPolicyToUserList
        /// </summary>
        /// <param name='getPolicyToUserListRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetPolicyToUserListWithHttpMessagesAsync(GetPolicyToUserListRqstMdl getPolicyToUserListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetMaster
        /// </summary>
        /// <param name='getMasterRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetMasterWithHttpMessagesAsync(GetMasterRqstMdl getMasterRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdateSalesGroup
        /// </summary>
        /// <param name='updateSalesGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateSalesGroupRspnMdl>> UpdateSalesGroupWithHttpMessagesAsync(UpdateSalesGroupRqstMdl updateSalesGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetSalesGroup
        /// </summary>
        /// <param name='getSalesGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetSalesGroupRspnMdl>> GetSalesGroupWithHttpMessagesAsync(GetSalesGroupRqstMdl getSalesGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetSalesGroupList
        /// </summary>
        /// <param name='getSalesGroupListRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSalesGroupListWithHttpMessagesAsync(GetSalesGroupListRqstMdl getSalesGroupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// DeleteSalesGroup
        /// </summary>
        /// <param name='deleteSalesGroupRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteSalesGroupRspnMdl>> DeleteSalesGroupWithHttpMessagesAsync(DeleteSalesGroupRqstMdl deleteSalesGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdateNews
        /// </summary>
        /// <param name='updateNewsRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateNewsRspnMdl>> UpdateNewsWithHttpMessagesAsync(UpdateNewsRqstMdl updateNewsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetNews
        /// </summary>
        /// <param name='getNewsRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetNewsRspnMdl>> GetNewsWithHttpMessagesAsync(GetNewsRqstMdl getNewsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetNewsList
        /// </summary>
        /// <param name='getNewsListRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetNewsListWithHttpMessagesAsync(GetNewsListRqstMdl getNewsListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetNewsForAndroid
        /// </summary>
        /// <param name='getNewsForAndroidRqstMdl'>
        /// Request model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetNewsForAndroidWithHttpMessagesAsync(GetNewsForAndroidRqstMdl getNewsForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
