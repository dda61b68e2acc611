namespace AlraTor
{
    using Microsoft.Rest;
    using Models;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for UserOperations.
    /// </summary>
    public static class UserExtensions
    {
            /// <summary>
            /// ValidateLogin1 a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateLogin1RqstMdl'>
            /// ValidateLoginRqstMdl model.
            /// </param>
            public static ValidateLogin1RspnMdl ValidateLogin1(this IUser operations, ValidateLogin1RqstMdl validateLogin1RqstMdl)
            {
                // Runs the awaitable form on the thread pool rather than calling it directly. Its
                // continuations then never try to resume on the caller's synchronization context,
                // such as the Android UI looper. That context would be blocked by GetResult below,
                // so a direct call could deadlock. Passing operations as the state argument hands
                // it to the lambda as s, so the lambda reads the client from s instead of
                // capturing it. Unwrap turns the outer Task<Task<T>> into the inner Task<T>, so
                // waiting covers the whole HTTP exchange and not just the start of it.
                // GetAwaiter().GetResult() rethrows the first exception as is, not wrapped in an
                // AggregateException as Result or Wait would. CancellationToken.None means this
                // blocking form cannot be cancelled and waits until the call completes or throws.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ValidateLogin1Async(validateLogin1RqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ValidateLogin1 a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateLogin1RqstMdl'>
            /// ValidateLoginRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ValidateLogin1RspnMdl> ValidateLogin1Async(this IUser operations, ValidateLogin1RqstMdl validateLogin1RqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null is passed for the custom headers, so only the client's own headers are
                // sent. ConfigureAwait(false) lets the rest of this method run on any thread, so
                // it does not depend on the UI thread being free. That matters because the
                // blocking wrapper waits on this task. The using block disposes the whole HTTP
                // response wrapper when the method leaves, including on an exception after the
                // await.
                using (var _result = await operations.ValidateLogin1WithHttpMessagesAsync(validateLogin1RqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is the already deserialized model and is read before the using block
                    // disposes the response. It stays usable after the request and response
                    // messages are released, but headers and status are not returned to the
                    // caller.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ValidateLogin a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateLoginRqstMdl'>
            /// ValidateLoginRqstMdl model.
            /// </param>
            public static ValidateLoginRspnMdl ValidateLogin(this IUser operations, ValidateLoginRqstMdl validateLoginRqstMdl)
            {
                // Same thread-pool hop as ValidateLogin1. Calling ValidateLoginAsync straight from
                // the UI thread and blocking on it could deadlock. Exceptions come out unwrapped,
                // and this form cannot be cancelled.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ValidateLoginAsync(validateLoginRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ValidateLogin a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateLoginRqstMdl'>
            /// ValidateLoginRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ValidateLoginRspnMdl> ValidateLoginAsync(this IUser operations, ValidateLoginRqstMdl validateLoginRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Disposal of the response wrapper is tied to this scope. Keep any access to
                // headers or status inside the block if it is ever needed.
                using (var _result = await operations.ValidateLoginWithHttpMessagesAsync(validateLoginRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the deserialized body leaves this method; the HTTP details are dropped
                    // with the response.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ValidateLoginToken a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='loginToken'>
            /// Login To Validate.
            /// </param>
            public static string ValidateLoginToken(this IUser operations, string loginToken)
            {
                // The result is a plain string, so the caller receives whatever text the body
                // deserializes to. It passes through the same blocking bridge as the other
                // operations.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ValidateLoginTokenAsync(loginToken), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ValidateLoginToken a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='loginToken'>
            /// Login To Validate.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> ValidateLoginTokenAsync(this IUser operations, string loginToken, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The token is passed as given, with no check here for null or empty. Any
                // validation happens in the operations layer or on the server.
                using (var _result = await operations.ValidateLoginTokenWithHttpMessagesAsync(loginToken, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the string body before the response is disposed.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ForgetPassword a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='forgetPasswordRqstMdl'>
            /// ForgetPasswordRqstMdl model.
            /// </param>
            public static ForgetPasswordRspnMdl ForgetPassword(this IUser operations, ForgetPasswordRqstMdl forgetPasswordRqstMdl)
            {
                // The blocking form starts on the thread pool so it does not deadlock a caller
                // holding the UI context. A failure is thrown as the original exception type.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ForgetPasswordAsync(forgetPasswordRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ForgetPassword a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='forgetPasswordRqstMdl'>
            /// ForgetPasswordRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ForgetPasswordRspnMdl> ForgetPasswordAsync(this IUser operations, ForgetPasswordRqstMdl forgetPasswordRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // ConfigureAwait(false) keeps the completion off the caller's context. The
                // response is disposed once the body has been taken.
                using (var _result = await operations.ForgetPasswordWithHttpMessagesAsync(forgetPasswordRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the model is returned, so the caller cannot see the status code of a
                    // password reset request.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ResetPassword1 a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resetPassword1RqstMdl'>
            /// ResetPassword1RqstMdl model.
            /// </param>
            public static ResetPassword1RspnMdl ResetPassword1(this IUser operations, ResetPassword1RqstMdl resetPassword1RqstMdl)
            {
                // There are two reset operations, ResetPassword1 and ResetPassword, that take
                // different request models. Keep each wrapper paired with its own async form when
                // editing.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ResetPassword1Async(resetPassword1RqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ResetPassword1 a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resetPassword1RqstMdl'>
            /// ResetPassword1RqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ResetPassword1RspnMdl> ResetPassword1Async(this IUser operations, ResetPassword1RqstMdl resetPassword1RqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The response wrapper is released at the end of this scope, on success or
                // failure.
                using (var _result = await operations.ResetPassword1WithHttpMessagesAsync(resetPassword1RqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized reply is returned; nothing else about the exchange is kept.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ResetPassword a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resetPasswordRqstMdl'>
            /// ResetPasswordRqstMdl model.
            /// </param>
            public static ResetPasswordRspnMdl ResetPassword(this IUser operations, ResetPasswordRqstMdl resetPasswordRqstMdl)
            {
                // Same blocking bridge as ResetPassword1. It does not honour cancellation, because
                // CancellationToken.None is fixed here.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ResetPasswordAsync(resetPasswordRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ResetPassword a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='resetPasswordRqstMdl'>
            /// ResetPasswordRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ResetPasswordRspnMdl> ResetPasswordAsync(this IUser operations, ResetPasswordRqstMdl resetPasswordRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null custom headers means no per-call headers are added.
                using (var _result = await operations.ResetPasswordWithHttpMessagesAsync(resetPasswordRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read inside the using block so it is taken before disposal.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ChangePassword a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='changePasswordRqstMdl'>
            /// ChangePasswordRqstMdl model.
            /// </param>
            public static ChangePasswordRspnMdl ChangePassword(this IUser operations, ChangePasswordRqstMdl changePasswordRqstMdl)
            {
                // A password change issued through this form blocks the calling thread until the
                // server answers or the client gives up. Call the async form from UI code to keep
                // the screen responsive.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ChangePasswordAsync(changePasswordRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ChangePassword a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='changePasswordRqstMdl'>
            /// ChangePasswordRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ChangePasswordRspnMdl> ChangePasswordAsync(this IUser operations, ChangePasswordRqstMdl changePasswordRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The continuation may resume on a pool thread. Code after an await on
                // ChangePasswordAsync in a UI handler still returns to the UI context, because
                // only this method opts out.
                using (var _result = await operations.ChangePasswordWithHttpMessagesAsync(changePasswordRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns only the response model.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Updates the User.
            /// </summary>
            /// <remarks>
            /// Updates the User.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateUser2RqstMdl'>
            /// The User object.
            /// </param>
            public static UpdateUserRspnMdl UpdateUser2(this IUser operations, UpdateUser2RqstMdl updateUser2RqstMdl)
            {
                // The request type is UpdateUser2RqstMdl, but the reply is the shared
                // UpdateUserRspnMdl type. Keep that pairing when regenerating or renaming models.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).UpdateUser2Async(updateUser2RqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates the User.
            /// </summary>
            /// <remarks>
            /// Updates the User.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateUser2RqstMdl'>
            /// The User object.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UpdateUserRspnMdl> UpdateUser2Async(this IUser operations, UpdateUser2RqstMdl updateUser2RqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The using block releases the HTTP messages after the update response is read.
                using (var _result = await operations.UpdateUser2WithHttpMessagesAsync(updateUser2RqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Hands back the deserialized update result.
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetUser2 a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getUserRqstMdl'>
            /// GetUserRqstMdl model.
            /// </param>
            public static GetUser2RspnMdl GetUser2(this IUser operations, GetUserRqstMdl getUserRqstMdl)
            {
                // The request model is GetUserRqstMdl, while the method and reply carry the 2
                // suffix. Do not swap in a differently named request type without changing the
                // operations signature too.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).GetUser2Async(getUserRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetUser2 a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getUserRqstMdl'>
            /// GetUserRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GetUser2RspnMdl> GetUser2Async(this IUser operations, GetUserRqstMdl getUserRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Awaited without the caller's context, so the blocking GetUser2 wrapper cannot
                // deadlock on it.
                using (var _result = await operations.GetUser2WithHttpMessagesAsync(getUserRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the user model read from the body.
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetUserList a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getUserListRqstMdl'>
            /// GetUserListRqstMdl model.
            /// </param>
            public static DataSetRspnMdl GetUserList(this IUser operations, GetUserListRqstMdl getUserListRqstMdl)
            {
                // The list calls GetUserList, GetOrganizationList and GetPlanList all return the
                // same DataSetRspnMdl type. A change to that model affects all three.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).GetUserListAsync(getUserListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetUserList a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getUserListRqstMdl'>
            /// GetUserListRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DataSetRspnMdl> GetUserListAsync(this IUser operations, GetUserListRqstMdl getUserListRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The response is disposed after the data set body has been taken.
                using (var _result = await operations.GetUserListWithHttpMessagesAsync(getUserListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the shared data set model.
                    return _result.Body;
                }
            }
            /// <summary>
            /// DeleteUser a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteUserRqstMdl'>
            /// DeleteUserRqstMdl model.
            /// </param>
            public static DeleteUserRspnMdl DeleteUser(this IUser operations, DeleteUserRqstMdl deleteUserRqstMdl)
            {
                // A delete through this form cannot be cancelled once started. A thread abort or
                // timeout on the caller does not stop the request.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).DeleteUserAsync(deleteUserRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// DeleteUser a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteUserRqstMdl'>
            /// DeleteUserRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DeleteUserRspnMdl> DeleteUserAsync(this IUser operations, DeleteUserRqstMdl deleteUserRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null headers; ConfigureAwait(false) for the same deadlock reason as the other
                // operations.
                using (var _result = await operations.DeleteUserWithHttpMessagesAsync(deleteUserRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the delete response model is returned.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Update a organization.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateOrganizationRqstMdl'>
            /// UpdateOrganizationRqstMdl model.
            /// </param>
            public static UpdateOrganizationRspnMdl UpdateOrganization(this IUser operations, UpdateOrganizationRqstMdl updateOrganizationRqstMdl)
            {
                // Organization updates go through the same user operations group, IUser, and not a
                // separate client.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).UpdateOrganizationAsync(updateOrganizationRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update a organization.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateOrganizationRqstMdl'>
            /// UpdateOrganizationRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UpdateOrganizationRspnMdl> UpdateOrganizationAsync(this IUser operations, UpdateOrganizationRqstMdl updateOrganizationRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The response wrapper is released when the body has been read.
                using (var _result = await operations.UpdateOrganizationWithHttpMessagesAsync(updateOrganizationRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the organization update result.
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetOrganization a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getOrganizationRqstMdl'>
            /// GetOrganizationRqstMdl model.
            /// </param>
            public static GetOrganizationRspnMdl GetOrganization(this IUser operations, GetOrganizationRqstMdl getOrganizationRqstMdl)
            {
                // Blocking form run on the thread pool; the exception type seen by callers is
                // unchanged.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).GetOrganizationAsync(getOrganizationRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetOrganization a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getOrganizationRqstMdl'>
            /// GetOrganizationRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GetOrganizationRspnMdl> GetOrganizationAsync(this IUser operations, GetOrganizationRqstMdl getOrganizationRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The awaited call resumes without the UI context. The using block ends the HTTP
                // response lifetime.
                using (var _result = await operations.GetOrganizationWithHttpMessagesAsync(getOrganizationRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the organization model.
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetOrganizationList a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getOrganizationListRqstMdl'>
            /// GetOrganizationListRqstMdl model.
            /// </param>
            public static DataSetRspnMdl GetOrganizationList(this IUser operations, GetOrganizationListRqstMdl getOrganizationListRqstMdl)
            {
                // Returns DataSetRspnMdl, like the user and plan lists.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).GetOrganizationListAsync(getOrganizationListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetOrganizationList a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getOrganizationListRqstMdl'>
            /// GetOrganizationListRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DataSetRspnMdl> GetOrganizationListAsync(this IUser operations, GetOrganizationListRqstMdl getOrganizationListRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Disposes the response after reading the data set.
                using (var _result = await operations.GetOrganizationListWithHttpMessagesAsync(getOrganizationListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Only the body is returned.
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetPlanList a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getPlanListRqstMdl'>
            /// GetPlanListRqstMdl model.
            /// </param>
            public static DataSetRspnMdl GetPlanList(this IUser operations, GetPlanListRqstMdl getPlanListRqstMdl)
            {
                // The plan list shares the DataSetRspnMdl reply type with the other list calls.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).GetPlanListAsync(getPlanListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetPlanList a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getPlanListRqstMdl'>
            /// GetPlanListRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<DataSetRspnMdl> GetPlanListAsync(this IUser operations, GetPlanListRqstMdl getPlanListRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same await and disposal pattern as the other list calls.
                using (var _result = await operations.GetPlanListWithHttpMessagesAsync(getPlanListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the data set body.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Send Verification Code.
            /// </summary>
            /// <remarks>
            /// Send Verification Code.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sendVerificationCodeRqstMdl'>
            /// SendVerificationCodeRqstMdl.
            /// </param>
            public static string SendVerificationCode(this IUser operations, SendVerificationCodeRqstMdl sendVerificationCodeRqstMdl)
            {
                // The reply is a bare string, not a response model, so no structured fields are
                // available to the caller.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).SendVerificationCodeAsync(sendVerificationCodeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Send Verification Code.
            /// </summary>
            /// <remarks>
            /// Send Verification Code.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sendVerificationCodeRqstMdl'>
            /// SendVerificationCodeRqstMdl.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> SendVerificationCodeAsync(this IUser operations, SendVerificationCodeRqstMdl sendVerificationCodeRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null custom headers; the response is disposed after the string body is read.
                using (var _result = await operations.SendVerificationCodeWithHttpMessagesAsync(sendVerificationCodeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the string body as deserialized.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Validate Verification Code.
            /// </summary>
            /// <remarks>
            /// Validate Verification Code.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateVerificationCodeRqstMdl'>
            /// ValidateVerificationCodeRqstMdl.
            /// </param>
            public static ValidateVerificationCodeRspnMdl ValidateVerificationCode(this IUser operations, ValidateVerificationCodeRqstMdl validateVerificationCodeRqstMdl)
            {
                // Validation of a code is separate from sending it; the two calls use different
                // request models.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ValidateVerificationCodeAsync(validateVerificationCodeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validate Verification Code.
            /// </summary>
            /// <remarks>
            /// Validate Verification Code.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateVerificationCodeRqstMdl'>
            /// ValidateVerificationCodeRqstMdl.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ValidateVerificationCodeRspnMdl> ValidateVerificationCodeAsync(this IUser operations, ValidateVerificationCodeRqstMdl validateVerificationCodeRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking wrapper above free of deadlock.
                using (var _result = await operations.ValidateVerificationCodeWithHttpMessagesAsync(validateVerificationCodeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the validation reply model.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Send Verification Code.
            /// </summary>
            /// <remarks>
            /// Send Verification Code.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sendVerificationCodeForAndroidRqstMdl'>
            /// SendVerificationCodeForAndroidRqstMdl.
            /// </param>
            public static string SendVerificationCodeForAndroid(this IUser operations, SendVerificationCodeForAndroidRqstMdl sendVerificationCodeForAndroidRqstMdl)
            {
                // The Android send variant has its own request model and also returns a bare
                // string.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).SendVerificationCodeForAndroidAsync(sendVerificationCodeForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Send Verification Code.
            /// </summary>
            /// <remarks>
            /// Send Verification Code.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sendVerificationCodeForAndroidRqstMdl'>
            /// SendVerificationCodeForAndroidRqstMdl.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> SendVerificationCodeForAndroidAsync(this IUser operations, SendVerificationCodeForAndroidRqstMdl sendVerificationCodeForAndroidRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The response wrapper is disposed when the string has been read.
                using (var _result = await operations.SendVerificationCodeForAndroidWithHttpMessagesAsync(sendVerificationCodeForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the string body.
                    return _result.Body;
                }
            }
            /// <summary>
            /// Validate Verification Code. This request used to validate android
            /// verification number for web request
            /// </summary>
            /// <remarks>
            /// Validate Verification Code. This request used to validate android
            /// verification number for web request
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateVerificationCodeForAndroidRqstMdl'>
            /// ValidateVerificationCodeForAndroidRqstMdl.
            /// </param>
            public static ValidateVerificationCodeForAndroidRspnMdl ValidateVerificationCodeForAndroid(this IUser operations, ValidateVerificationCodeForAndroidRqstMdl validateVerificationCodeForAndroidRqstMdl)
            {
                // Android validation has its own response type, distinct from
                // ValidateVerificationCodeRspnMdl.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ValidateVerificationCodeForAndroidAsync(validateVerificationCodeForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validate Verification Code. This request used to validate android
            /// verification number for web request
            /// </summary>
            /// <remarks>
            /// Validate Verification Code. This request used to validate android
            /// verification number for web request
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='validateVerificationCodeForAndroidRqstMdl'>
            /// ValidateVerificationCodeForAndroidRqstMdl.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ValidateVerificationCodeForAndroidRspnMdl> ValidateVerificationCodeForAndroidAsync(this IUser operations, ValidateVerificationCodeForAndroidRqstMdl validateVerificationCodeForAndroidRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Same await and dispose pattern as the non-Android validation call.
                using (var _result = await operations.ValidateVerificationCodeForAndroidWithHttpMessagesAsync(validateVerificationCodeForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the Android validation reply.
                    return _result.Body;
                }
            }
            /// <summary>
            /// UpdateNotificationToken.
            /// </summary>
            /// <remarks>
            /// Update Notification Token.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateNotificationTokenRqstMdl'>
            /// UpdateNotificationTokenRqstMdl.
            /// </param>
            public static UpdateNotificationTokenRspnMdl UpdateNotificationToken(this IUser operations, UpdateNotificationTokenRqstMdl updateNotificationTokenRqstMdl)
            {
                // This blocks the thread until the token update returns. From a background push
                // callback that is acceptable; from the UI thread, prefer the async form.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).UpdateNotificationTokenAsync(updateNotificationTokenRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// UpdateNotificationToken.
            /// </summary>
            /// <remarks>
            /// Update Notification Token.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateNotificationTokenRqstMdl'>
            /// UpdateNotificationTokenRqstMdl.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UpdateNotificationTokenRspnMdl> UpdateNotificationTokenAsync(this IUser operations, UpdateNotificationTokenRqstMdl updateNotificationTokenRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null headers; the response is released after the body is read.
                using (var _result = await operations.UpdateNotificationTokenWithHttpMessagesAsync(updateNotificationTokenRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the update reply model.
                    return _result.Body;
                }
            }
            /// <summary>
            /// GetNotificationToken.
            /// </summary>
            /// <remarks>
            /// Get Notification Token.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getNotificationTokenRqstMdl'>
            /// GetNotificationTokenRequestModel.
            /// </param>
            public static GetNotificationTokenRspnMdl GetNotificationToken(this IUser operations, GetNotificationTokenRqstMdl getNotificationTokenRqstMdl)
            {
                // Blocking form of the token lookup, run on the thread pool.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).GetNotificationTokenAsync(getNotificationTokenRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// GetNotificationToken.
            /// </summary>
            /// <remarks>
            /// Get Notification Token.
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getNotificationTokenRqstMdl'>
            /// GetNotificationTokenRequestModel.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GetNotificationTokenRspnMdl> GetNotificationTokenAsync(this IUser operations, GetNotificationTokenRqstMdl getNotificationTokenRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The continuation runs off the caller's context, and the response is disposed at
                // the end of the scope.
                using (var _result = await operations.GetNotificationTokenWithHttpMessagesAsync(getNotificationTokenRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns the token reply model.
                    return _result.Body;
                }
            }
            /// <summary>
            /// ForgetPasswordForAndroid a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='forgetPasswordForAndroidRqstMdl'>
            /// ForgetPasswordForAndroidRqstMdl model.
            /// </param>
            public static ForgetPasswordForAndroidRspnMdl ForgetPasswordForAndroid(this IUser operations, ForgetPasswordForAndroidRqstMdl forgetPasswordForAndroidRqstMdl)
            {
                // The Android forgot-password variant uses its own request and response models,
                // separate from ForgetPassword.
                return System.Threading.Tasks.Task.Factory.StartNew(s => ((IUser)s).ForgetPasswordForAndroidAsync(forgetPasswordForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// ForgetPasswordForAndroid a login of a user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='forgetPasswordForAndroidRqstMdl'>
            /// ForgetPasswordForAndroidRqstMdl model.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ForgetPasswordForAndroidRspnMdl> ForgetPasswordForAndroidAsync(this IUser operations, ForgetPasswordForAndroidRqstMdl forgetPasswordForAndroidRqstMdl, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // Null headers; ConfigureAwait(false) avoids deadlock under the blocking wrapper.
                using (var _result = await operations.ForgetPasswordForAndroidWithHttpMessagesAsync(forgetPasswordForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Returns only the deserialized body.
                    return _result.Body;
                }
            }
    }
}
