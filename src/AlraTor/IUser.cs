namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The User operations group: the operations that UserExtensions.cs calls.
    /// </summary>
    public partial interface IUser
    {
        /// <summary>
        /// ValidateLogin1 a login of a user.
        /// </summary>
        /// <param name='validateLogin1RqstMdl'>
        /// ValidateLoginRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ValidateLogin1RspnMdl>> ValidateLogin1WithHttpMessagesAsync(ValidateLogin1RqstMdl validateLogin1RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ValidateLogin a login of a user.
        /// </summary>
        /// <param name='validateLoginRqstMdl'>
        /// ValidateLoginRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ValidateLoginRspnMdl>> ValidateLoginWithHttpMessagesAsync(ValidateLoginRqstMdl validateLoginRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ValidateLoginToken a login of a user.
        /// </summary>
        /// <param name='loginToken'>
        /// Login To Validate.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<string>> ValidateLoginTokenWithHttpMessagesAsync(string loginToken, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ForgetPassword a login of a user.
        /// </summary>
        /// <param name='forgetPasswordRqstMdl'>
        /// ForgetPasswordRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ForgetPasswordRspnMdl>> ForgetPasswordWithHttpMessagesAsync(ForgetPasswordRqstMdl forgetPasswordRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ResetPassword1 a login of a user.
        /// </summary>
        /// <param name='resetPassword1RqstMdl'>
        /// ResetPassword1RqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ResetPassword1RspnMdl>> ResetPassword1WithHttpMessagesAsync(ResetPassword1RqstMdl resetPassword1RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ResetPassword a login of a user.
        /// </summary>
        /// <param name='resetPasswordRqstMdl'>
        /// ResetPasswordRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ResetPasswordRspnMdl>> ResetPasswordWithHttpMessagesAsync(ResetPasswordRqstMdl resetPasswordRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ChangePassword a login of a user.
        /// </summary>
        /// <param name='changePasswordRqstMdl'>
        /// ChangePasswordRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ChangePasswordRspnMdl>> ChangePasswordWithHttpMessagesAsync(ChangePasswordRqstMdl changePasswordRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Updates the User.
        /// </summary>
        /// <param name='updateUser2RqstMdl'>
        /// The User object.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateUserRspnMdl>> UpdateUser2WithHttpMessagesAsync(UpdateUser2RqstMdl updateUser2RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetUser2 a login of a user.
        /// </summary>
        /// <param name='getUserRqstMdl'>
        /// GetUserRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetUser2RspnMdl>> GetUser2WithHttpMessagesAsync(GetUserRqstMdl getUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetUserList a login of a user.
        /// </summary>
        /// <param name='getUserListRqstMdl'>
        /// GetUserListRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetUserListWithHttpMessagesAsync(GetUserListRqstMdl getUserListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// DeleteUser a login of a user.
        /// </summary>
        /// <param name='deleteUserRqstMdl'>
        /// DeleteUserRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteUserRspnMdl>> DeleteUserWithHttpMessagesAsync(DeleteUserRqstMdl deleteUserRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Update a organization.
        /// </summary>
        /// <param name='updateOrganizationRqstMdl'>
        /// UpdateOrganizationRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateOrganizationRspnMdl>> UpdateOrganizationWithHttpMessagesAsync(UpdateOrganizationRqstMdl updateOrganizationRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetOrganization a login of a user.
        /// </summary>
        /// <param name='getOrganizationRqstMdl'>
        /// GetOrganizationRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetOrganizationRspnMdl>> GetOrganizationWithHttpMessagesAsync(GetOrganizationRqstMdl getOrganizationRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetOrganizationList a login of a user.
        /// </summary>
        /// <param name='getOrganizationListRqstMdl'>
        /// GetOrganizationListRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetOrganizationListWithHttpMessagesAsync(GetOrganizationListRqstMdl getOrganizationListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetPlanList a login of a user.
        /// </summary>
        /// <param name='getPlanListRqstMdl'>
        /// GetPlanListRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetPlanListWithHttpMessagesAsync(GetPlanListRqstMdl getPlanListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Send Verification Code.
        /// </summary>
        /// <param name='sendVerificationCodeRqstMdl'>
        /// SendVerificationCodeRqstMdl.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<string>> SendVerificationCodeWithHttpMessagesAsync(SendVerificationCodeRqstMdl sendVerificationCodeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Validate Verification Code.
        /// </summary>
        /// <param name='validateVerificationCodeRqstMdl'>
        /// ValidateVerificationCodeRqstMdl.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ValidateVerificationCodeRspnMdl>> ValidateVerificationCodeWithHttpMessagesAsync(ValidateVerificationCodeRqstMdl validateVerificationCodeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Send Verification Code.
        /// </summary>
        /// <param name='sendVerificationCodeForAndroidRqstMdl'>
        /// SendVerificationCodeForAndroidRqstMdl.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<string>> SendVerificationCodeForAndroidWithHttpMessagesAsync(SendVerificationCodeForAndroidRqstMdl sendVerificationCodeForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Validate Verification Code. This request used to validate android verification number for web request
        /// </summary>
        /// <param name='validateVerificationCodeForAndroidRqstMdl'>
        /// ValidateVerificationCodeForAndroidRqstMdl.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ValidateVerificationCodeForAndroidRspnMdl>> ValidateVerificationCodeForAndroidWithHttpMessagesAsync(ValidateVerificationCodeForAndroidRqstMdl validateVerificationCodeForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// UpdateNotificationToken.
        /// </summary>
        /// <param name='updateNotificationTokenRqstMdl'>
        /// UpdateNotificationTokenRqstMdl.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateNotificationTokenRspnMdl>> UpdateNotificationTokenWithHttpMessagesAsync(UpdateNotificationTokenRqstMdl updateNotificationTokenRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// GetNotificationToken.
        /// </summary>
        /// <param name='getNotificationTokenRqstMdl'>
        /// GetNotificationTokenRequestModel.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetNotificationTokenRspnMdl>> GetNotificationTokenWithHttpMessagesAsync(GetNotificationTokenRqstMdl getNotificationTokenRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// ForgetPasswordForAndroid a login of a user.
        /// </summary>
        /// <param name='forgetPasswordForAndroidRqstMdl'>
        /// ForgetPasswordForAndroidRqstMdl model.
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<ForgetPasswordForAndroidRspnMdl>> ForgetPasswordForAndroidWithHttpMessagesAsync(ForgetPasswordForAndroidRqstMdl forgetPasswordForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
