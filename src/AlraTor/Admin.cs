namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Admin operations group. Each operation is POST {BaseUri}api/Admin/{Operation}, sent by
    /// AlraTorClient.SendAsync.
    /// </summary>
    public partial class Admin : IServiceOperations<AlraTorClient>, IAdmin
    {
        /// <summary>
        /// Initializes a new instance of the Admin class.
        /// </summary>
        /// <param name='client'>
        /// The client that sends the requests.
        /// </param>
        public Admin(AlraTorClient client)
        {
            // Only the reference is stored. BaseUri, Credentials and the JSON settings are read
            // from the client on each call, so a later change to the client's BaseUri applies to
            // every following Admin call. This is also why AlraTorClient can build Admin before it
            // assigns its serializer settings. Nothing here checks for null, so a null client
            // shows up only when an operation runs, as a NullReferenceException from
            // Client.SendAsync. The class keeps no other state, so concurrent calls share only the
            // client they forward to.
            Client = client;
        }

        /// <summary>
        /// Gets the client that sends the requests.
        /// </summary>
        public AlraTorClient Client { get; private set; }

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetDashBoardWithHttpMessagesAsync(GetDashBoardRqstMdl getDashBoardRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetDashBoard", getDashBoardRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdatePolicyRspnMdl>> UpdatePolicyWithHttpMessagesAsync(UpdatePolicyRqstMdl updatePolicyRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdatePolicyRspnMdl>("Admin", "UpdatePolicy", updatePolicyRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetPolicyRspnMdl>> GetPolicyWithHttpMessagesAsync(GetPolicyRqstMdl getPolicyRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetPolicyRspnMdl>("Admin", "GetPolicy", getPolicyRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetPolicyListWithHttpMessagesAsync(GetPolicyListRqstMdl getPolicyListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetPolicyList", getPolicyListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateUserAccessPolicyGroupRspnMdl>> UpdateUserAccessPolicyGroupWithHttpMessagesAsync(UpdateUserAccessPolicyGroupRqstMdl updateUserAccessPolicyGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateUserAccessPolicyGroupRspnMdl>("Admin", "UpdateUserAccessPolicyGroup", updateUserAccessPolicyGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetUserAccessPolicyGroupRspnMdl>> GetUserAccessPolicyGroupWithHttpMessagesAsync(GetUserAccessPolicyGroupRqstMdl getUserAccessPolicyGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetUserAccessPolicyGroupRspnMdl>("Admin", "GetUserAccessPolicyGroup", getUserAccessPolicyGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetUserAccessPolicyGroupListWithHttpMessagesAsync(GetUserAccessPolicyGroupListRqstMdl getUserAccessPolicyGroupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetUserAccessPolicyGroupList", getUserAccessPolicyGroupListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdatePolicyToGroupRspnMdl>> UpdatePolicyToGroupWithHttpMessagesAsync(UpdatePolicyToGroupRqstMdl updatePolicyToGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdatePolicyToGroupRspnMdl>("Admin", "UpdatePolicyToGroup", updatePolicyToGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetPolicyToGroupRspnMdl>> GetPolicyToGroupWithHttpMessagesAsync(GetPolicyToGroupRqstMdl getPolicyToGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetPolicyToGroupRspnMdl>("Admin", "GetPolicyToGroup", getPolicyToGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetPolicyToGroupListWithHttpMessagesAsync(GetPolicyToGroupListRqstMdl getPolicyToGroupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetPolicyToGroupList", getPolicyToGroupListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdatePolicyToUserRspnMdl>> UpdatePolicyToUserWithHttpMessagesAsync(UpdatePolicyToUserRqstMdl updatePolicyToUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdatePolicyToUserRspnMdl>("Admin", "UpdatePolicyToUser", updatePolicyToUserRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetPolicyToUserRspnMdl>> GetPolicyToUserWithHttpMessagesAsync(GetPolicyToUserRqstMdl getPolicyToUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetPolicyToUserRspnMdl>("Admin", "GetPolicyToUser", getPolicyToUserRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetPolicyToUserListWithHttpMessagesAsync(GetPolicyToUserListRqstMdl getPolicyToUserListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetPolicyToUserList", getPolicyToUserListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetMasterWithHttpMessagesAsync(GetMasterRqstMdl getMasterRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetMaster", getMasterRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateSalesGroupRspnMdl>> UpdateSalesGroupWithHttpMessagesAsync(UpdateSalesGroupRqstMdl updateSalesGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateSalesGroupRspnMdl>("Admin", "UpdateSalesGroup", updateSalesGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetSalesGroupRspnMdl>> GetSalesGroupWithHttpMessagesAsync(GetSalesGroupRqstMdl getSalesGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetSalesGroupRspnMdl>("Admin", "GetSalesGroup", getSalesGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSalesGroupListWithHttpMessagesAsync(GetSalesGroupListRqstMdl getSalesGroupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetSalesGroupList", getSalesGroupListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteSalesGroupRspnMdl>> DeleteSalesGroupWithHttpMessagesAsync(DeleteSalesGroupRqstMdl deleteSalesGroupRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteSalesGroupRspnMdl>("Admin", "DeleteSalesGroup", deleteSalesGroupRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateNewsRspnMdl>> UpdateNewsWithHttpMessagesAsync(UpdateNewsRqstMdl updateNewsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateNewsRspnMdl>("Admin", "UpdateNews", updateNewsRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetNewsRspnMdl>> GetNewsWithHttpMessagesAsync(GetNewsRqstMdl getNewsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetNewsRspnMdl>("Admin", "GetNews", getNewsRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetNewsListWithHttpMessagesAsync(GetNewsListRqstMdl getNewsListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetNewsList", getNewsListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetNewsForAndroidWithHttpMessagesAsync(GetNewsForAndroidRqstMdl getNewsForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Admin", "GetNewsForAndroid", getNewsForAndroidRqstMdl, customHeaders, cancellationToken);
    }
}
