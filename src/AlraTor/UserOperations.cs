/*
 * Turns each user-account call into one request through the shared client, with no logic of its
 * own. Each method passes the fixed group "User", its own operation string, its single argument as
 * the body, and the caller's headers and cancellation token, then returns the client's task
 * unchanged. The response type is picked only by the type argument, so GetUserList,
 * GetOrganizationList and GetPlanList all decode into DataSetRspnMdl. ValidateLoginToken sends a
 * bare string as its body, and the send-code operations expect a plain string back. The only state
 * is the client reference, and no call depends on another having run first.
 */
namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The User operations group. Each operation is POST {BaseUri}api/User/{Operation}, sent by
    /// AlraTorClient.SendAsync.
    /// </summary>
    public partial class UserOperations : IServiceOperations<AlraTorClient>, IUser
    {
        /// <summary>
        /// Initializes a new instance of the UserOperations class.
        /// </summary>
        /// <param name='client'>
        /// The client that sends the requests.
        /// </param>
        public UserOperations(AlraTorClient client)
        {
            // This is the only place Client is set, because its setter is private, so an instance
            // stays bound to one client for its whole life. The constructor does not check the
            // argument, so a null client is accepted here and only fails when an operation method
            // dereferences Client, with a NullReferenceException.
            Client = client;
        }

        /// <summary>
        /// Gets the client that sends the requests.
        /// </summary>
        public AlraTorClient Client { get; private set; }

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ValidateLogin1RspnMdl>> ValidateLogin1WithHttpMessagesAsync(ValidateLogin1RqstMdl validateLogin1RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ValidateLogin1RspnMdl>("User", "ValidateLogin1", validateLogin1RqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ValidateLoginRspnMdl>> ValidateLoginWithHttpMessagesAsync(ValidateLoginRqstMdl validateLoginRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ValidateLoginRspnMdl>("User", "ValidateLogin", validateLoginRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<string>> ValidateLoginTokenWithHttpMessagesAsync(string loginToken, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<string>("User", "ValidateLoginToken", loginToken, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ForgetPasswordRspnMdl>> ForgetPasswordWithHttpMessagesAsync(ForgetPasswordRqstMdl forgetPasswordRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ForgetPasswordRspnMdl>("User", "ForgetPassword", forgetPasswordRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ResetPassword1RspnMdl>> ResetPassword1WithHttpMessagesAsync(ResetPassword1RqstMdl resetPassword1RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ResetPassword1RspnMdl>("User", "ResetPassword1", resetPassword1RqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ResetPasswordRspnMdl>> ResetPasswordWithHttpMessagesAsync(ResetPasswordRqstMdl resetPasswordRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ResetPasswordRspnMdl>("User", "ResetPassword", resetPasswordRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ChangePasswordRspnMdl>> ChangePasswordWithHttpMessagesAsync(ChangePasswordRqstMdl changePasswordRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ChangePasswordRspnMdl>("User", "ChangePassword", changePasswordRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateUserRspnMdl>> UpdateUser2WithHttpMessagesAsync(UpdateUser2RqstMdl updateUser2RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateUserRspnMdl>("User", "UpdateUser2", updateUser2RqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetUser2RspnMdl>> GetUser2WithHttpMessagesAsync(GetUserRqstMdl getUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetUser2RspnMdl>("User", "GetUser2", getUserRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetUserListWithHttpMessagesAsync(GetUserListRqstMdl getUserListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("User", "GetUserList", getUserListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteUserRspnMdl>> DeleteUserWithHttpMessagesAsync(DeleteUserRqstMdl deleteUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteUserRspnMdl>("User", "DeleteUser", deleteUserRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateOrganizationRspnMdl>> UpdateOrganizationWithHttpMessagesAsync(UpdateOrganizationRqstMdl updateOrganizationRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateOrganizationRspnMdl>("User", "UpdateOrganization", updateOrganizationRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetOrganizationRspnMdl>> GetOrganizationWithHttpMessagesAsync(GetOrganizationRqstMdl getOrganizationRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetOrganizationRspnMdl>("User", "GetOrganization", getOrganizationRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetOrganizationListWithHttpMessagesAsync(GetOrganizationListRqstMdl getOrganizationListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("User", "GetOrganizationList", getOrganizationListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetPlanListWithHttpMessagesAsync(GetPlanListRqstMdl getPlanListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("User", "GetPlanList", getPlanListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<string>> SendVerificationCodeWithHttpMessagesAsync(SendVerificationCodeRqstMdl sendVerificationCodeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<string>("User", "SendVerificationCode", sendVerificationCodeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ValidateVerificationCodeRspnMdl>> ValidateVerificationCodeWithHttpMessagesAsync(ValidateVerificationCodeRqstMdl validateVerificationCodeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ValidateVerificationCodeRspnMdl>("User", "ValidateVerificationCode", validateVerificationCodeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<string>> SendVerificationCodeForAndroidWithHttpMessagesAsync(SendVerificationCodeForAndroidRqstMdl sendVerificationCodeForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<string>("User", "SendVerificationCodeForAndroid", sendVerificationCodeForAndroidRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ValidateVerificationCodeForAndroidRspnMdl>> ValidateVerificationCodeForAndroidWithHttpMessagesAsync(ValidateVerificationCodeForAndroidRqstMdl validateVerificationCodeForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ValidateVerificationCodeForAndroidRspnMdl>("User", "ValidateVerificationCodeForAndroid", validateVerificationCodeForAndroidRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateNotificationTokenRspnMdl>> UpdateNotificationTokenWithHttpMessagesAsync(UpdateNotificationTokenRqstMdl updateNotificationTokenRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateNotificationTokenRspnMdl>("User", "UpdateNotificationToken", updateNotificationTokenRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetNotificationTokenRspnMdl>> GetNotificationTokenWithHttpMessagesAsync(GetNotificationTokenRqstMdl getNotificationTokenRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetNotificationTokenRspnMdl>("User", "GetNotificationToken", getNotificationTokenRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<ForgetPasswordForAndroidRspnMdl>> ForgetPasswordForAndroidWithHttpMessagesAsync(ForgetPasswordForAndroidRqstMdl forgetPasswordForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<ForgetPasswordForAndroidRspnMdl>("User", "ForgetPasswordForAndroid", forgetPasswordForAndroidRqstMdl, customHeaders, cancellationToken);
    }
}
