using Microsoft.Rest;
using AlraTor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace AlraTor
{
    /// <summary>
    /// Extension methods for Admin.
    /// </summary>
    public static class AdminExtensions
    {
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetDashBoard(this IAdmin operations, GetDashBoardRqstMdl getDashBoardRqstMdl)
        {
            // The async call is started as a thread-pool task through TaskScheduler.Default, so it
            // does not depend on the caller's synchronization context. Blocking the calling thread
            // below therefore does not wait on work that only that same thread could run. Unwrap
            // turns the Task<Task<T>> from StartNew into the inner task. GetAwaiter().GetResult()
            // rethrows the first failure itself, not wrapped in an AggregateException as Result or
            // Wait would.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetDashBoardAsync(getDashBoardRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetDashBoardAsync(this IAdmin operations, GetDashBoardRqstMdl getDashBoardRqstMdl, CancellationToken cancellationToken = default)
        {
            // The response wrapper is disposed when this block ends, which releases the HTTP
            // request and response messages it holds; only the deserialized Body is meant to
            // outlive it. Passing null sends no custom headers. ConfigureAwait(false) lets the
            // rest run on a pool thread instead of the caller's context, which the blocking form
            // also relies on.
            using (var _result = await operations.GetDashBoardWithHttpMessagesAsync(getDashBoardRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                // Body is read inside the using block so the caller gets the model object and not
                // the wrapper. The status code and response headers are dropped here, so a caller
                // that needs them must call GetDashBoardWithHttpMessagesAsync directly.
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static UpdatePolicyRspnMdl UpdatePolicy(this IAdmin operations, UpdatePolicyRqstMdl updatePolicyRqstMdl)
        {
            // The blocking form passes CancellationToken.None and calls the async overload with
            // its default token, so a save started here cannot be cancelled; it runs until the
            // call completes or fails. operations travels as the task state, while the request
            // model is captured by the lambda.
            return Task.Factory.StartNew(s => ((IAdmin)s).UpdatePolicyAsync(updatePolicyRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdatePolicyRspnMdl> UpdatePolicyAsync(this IAdmin operations, UpdatePolicyRqstMdl updatePolicyRqstMdl, CancellationToken cancellationToken = default)
        {
            // The save result is whatever UpdatePolicyWithHttpMessagesAsync deserialized;
            // disposing the wrapper afterwards does not touch the returned model.
            using (var _result = await operations.UpdatePolicyWithHttpMessagesAsync(updatePolicyRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static GetPolicyRspnMdl GetPolicy(this IAdmin operations, GetPolicyRqstMdl getPolicyRqstMdl)
        {
            // Same blocking pattern as GetDashBoard: a pool-thread task, unwrapped and awaited
            // synchronously, with exceptions surfaced unwrapped.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetPolicyAsync(getPolicyRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GetPolicyRspnMdl> GetPolicyAsync(this IAdmin operations, GetPolicyRqstMdl getPolicyRqstMdl, CancellationToken cancellationToken = default)
        {
            // Custom headers are always null from this extension; per-call headers need the
            // WithHttpMessagesAsync method.
            using (var _result = await operations.GetPolicyWithHttpMessagesAsync(getPolicyRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetPolicyList(this IAdmin operations, GetPolicyListRqstMdl getPolicyListRqstMdl)
        {
            // List calls return the shared DataSetRspnMdl type rather than a list-specific model,
            // so callers must know which rows each list request yields.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetPolicyListAsync(getPolicyListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetPolicyListAsync(this IAdmin operations, GetPolicyListRqstMdl getPolicyListRqstMdl, CancellationToken cancellationToken = default)
        {
            // The cancellation token given here reaches the HTTP call; only the blocking
            // GetPolicyList form lacks one.
            using (var _result = await operations.GetPolicyListWithHttpMessagesAsync(getPolicyListRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static UpdateUserAccessPolicyGroupRspnMdl UpdateUserAccessPolicyGroup(this IAdmin operations, UpdateUserAccessPolicyGroupRqstMdl updateUserAccessPolicyGroupRqstMdl)
        {
            // Blocking save of a user access policy group; like every blocking form here it offers
            // no cancellation.
            return Task.Factory.StartNew(s => ((IAdmin)s).UpdateUserAccessPolicyGroupAsync(updateUserAccessPolicyGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateUserAccessPolicyGroupRspnMdl> UpdateUserAccessPolicyGroupAsync(this IAdmin operations, UpdateUserAccessPolicyGroupRqstMdl updateUserAccessPolicyGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            // The wrapper is disposed as soon as Body is taken, so any raw response data must be
            // read before this returns.
            using (var _result = await operations.UpdateUserAccessPolicyGroupWithHttpMessagesAsync(updateUserAccessPolicyGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static GetUserAccessPolicyGroupRspnMdl GetUserAccessPolicyGroup(this IAdmin operations, GetUserAccessPolicyGroupRqstMdl getUserAccessPolicyGroupRqstMdl)
        {
            return Task.Factory.StartNew(s => ((IAdmin)s).GetUserAccessPolicyGroupAsync(getUserAccessPolicyGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GetUserAccessPolicyGroupRspnMdl> GetUserAccessPolicyGroupAsync(this IAdmin operations, GetUserAccessPolicyGroupRqstMdl getUserAccessPolicyGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetUserAccessPolicyGroupWithHttpMessagesAsync(getUserAccessPolicyGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetUserAccessPolicyGroupList(this IAdmin operations, GetUserAccessPolicyGroupListRqstMdl getUserAccessPolicyGroupListRqstMdl)
        {
            // Blocking list call, returning the same DataSetRspnMdl shape as the other list calls.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetUserAccessPolicyGroupListAsync(getUserAccessPolicyGroupListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetUserAccessPolicyGroupListAsync(this IAdmin operations, GetUserAccessPolicyGroupListRqstMdl getUserAccessPolicyGroupListRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetUserAccessPolicyGroupListWithHttpMessagesAsync(getUserAccessPolicyGroupListRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static UpdatePolicyToGroupRspnMdl UpdatePolicyToGroup(this IAdmin operations, UpdatePolicyToGroupRqstMdl updatePolicyToGroupRqstMdl)
        {
            // Assigning policies to a group is a save, so a blocked caller cannot abandon it once
            // the task has started.
            return Task.Factory.StartNew(s => ((IAdmin)s).UpdatePolicyToGroupAsync(updatePolicyToGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdatePolicyToGroupRspnMdl> UpdatePolicyToGroupAsync(this IAdmin operations, UpdatePolicyToGroupRqstMdl updatePolicyToGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            // ConfigureAwait(false) means code after awaiting this method may run on a pool
            // thread; UI updates must be marshalled back by the caller.
            using (var _result = await operations.UpdatePolicyToGroupWithHttpMessagesAsync(updatePolicyToGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static GetPolicyToGroupRspnMdl GetPolicyToGroup(this IAdmin operations, GetPolicyToGroupRqstMdl getPolicyToGroupRqstMdl)
        {
            return Task.Factory.StartNew(s => ((IAdmin)s).GetPolicyToGroupAsync(getPolicyToGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GetPolicyToGroupRspnMdl> GetPolicyToGroupAsync(this IAdmin operations, GetPolicyToGroupRqstMdl getPolicyToGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetPolicyToGroupWithHttpMessagesAsync(getPolicyToGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetPolicyToGroupList(this IAdmin operations, GetPolicyToGroupListRqstMdl getPolicyToGroupListRqstMdl)
        {
            // Blocking form of the group assignment list; the request model is captured, not
            // copied, by the lambda.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetPolicyToGroupListAsync(getPolicyToGroupListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetPolicyToGroupListAsync(this IAdmin operations, GetPolicyToGroupListRqstMdl getPolicyToGroupListRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetPolicyToGroupListWithHttpMessagesAsync(getPolicyToGroupListRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static UpdatePolicyToUserRspnMdl UpdatePolicyToUser(this IAdmin operations, UpdatePolicyToUserRqstMdl updatePolicyToUserRqstMdl)
        {
            // Blocking save of policy assignments to users; no token is passed, so it runs to
            // completion or failure.
            return Task.Factory.StartNew(s => ((IAdmin)s).UpdatePolicyToUserAsync(updatePolicyToUserRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdatePolicyToUserRspnMdl> UpdatePolicyToUserAsync(this IAdmin operations, UpdatePolicyToUserRqstMdl updatePolicyToUserRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.UpdatePolicyToUserWithHttpMessagesAsync(updatePolicyToUserRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static GetPolicyToUserRspnMdl GetPolicyToUser(this IAdmin operations, GetPolicyToUserRqstMdl getPolicyToUserRqstMdl)
        {
            return Task.Factory.StartNew(s => ((IAdmin)s).GetPolicyToUserAsync(getPolicyToUserRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GetPolicyToUserRspnMdl> GetPolicyToUserAsync(this IAdmin operations, GetPolicyToUserRqstMdl getPolicyToUserRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetPolicyToUserWithHttpMessagesAsync(getPolicyToUserRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetPolicyToUserList(this IAdmin operations, GetPolicyToUserListRqstMdl getPolicyToUserListRqstMdl)
        {
            // Blocking list of user policy assignments, returning DataSetRspnMdl like the other
            // lists.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetPolicyToUserListAsync(getPolicyToUserListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetPolicyToUserListAsync(this IAdmin operations, GetPolicyToUserListRqstMdl getPolicyToUserListRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetPolicyToUserListWithHttpMessagesAsync(getPolicyToUserListRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetMaster(this IAdmin operations, GetMasterRqstMdl getMasterRqstMdl)
        {
            // Master data also comes back as DataSetRspnMdl, the same type used by the list calls.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetMasterAsync(getMasterRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetMasterAsync(this IAdmin operations, GetMasterRqstMdl getMasterRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetMasterWithHttpMessagesAsync(getMasterRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static UpdateSalesGroupRspnMdl UpdateSalesGroup(this IAdmin operations, UpdateSalesGroupRqstMdl updateSalesGroupRqstMdl)
        {
            // Blocking save of a sales group, started on TaskScheduler.Default so it does not
            // depend on the caller's context.
            return Task.Factory.StartNew(s => ((IAdmin)s).UpdateSalesGroupAsync(updateSalesGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateSalesGroupRspnMdl> UpdateSalesGroupAsync(this IAdmin operations, UpdateSalesGroupRqstMdl updateSalesGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.UpdateSalesGroupWithHttpMessagesAsync(updateSalesGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static GetSalesGroupRspnMdl GetSalesGroup(this IAdmin operations, GetSalesGroupRqstMdl getSalesGroupRqstMdl)
        {
            return Task.Factory.StartNew(s => ((IAdmin)s).GetSalesGroupAsync(getSalesGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GetSalesGroupRspnMdl> GetSalesGroupAsync(this IAdmin operations, GetSalesGroupRqstMdl getSalesGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetSalesGroupWithHttpMessagesAsync(getSalesGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetSalesGroupList(this IAdmin operations, GetSalesGroupListRqstMdl getSalesGroupListRqstMdl)
        {
            return Task.Factory.StartNew(s => ((IAdmin)s).GetSalesGroupListAsync(getSalesGroupListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetSalesGroupListAsync(this IAdmin operations, GetSalesGroupListRqstMdl getSalesGroupListRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetSalesGroupListWithHttpMessagesAsync(getSalesGroupListRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DeleteSalesGroupRspnMdl DeleteSalesGroup(this IAdmin operations, DeleteSalesGroupRqstMdl deleteSalesGroupRqstMdl)
        {
            // Delete runs through the same uncancellable blocking path as the saves.
            return Task.Factory.StartNew(s => ((IAdmin)s).DeleteSalesGroupAsync(deleteSalesGroupRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DeleteSalesGroupRspnMdl> DeleteSalesGroupAsync(this IAdmin operations, DeleteSalesGroupRqstMdl deleteSalesGroupRqstMdl, CancellationToken cancellationToken = default)
        {
            // The delete result is the deserialized body only; the HTTP status is not returned to
            // the caller.
            using (var _result = await operations.DeleteSalesGroupWithHttpMessagesAsync(deleteSalesGroupRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static UpdateNewsRspnMdl UpdateNews(this IAdmin operations, UpdateNewsRqstMdl updateNewsRqstMdl)
        {
            // Blocking save of news; the request model is captured by the lambda as passed in.
            return Task.Factory.StartNew(s => ((IAdmin)s).UpdateNewsAsync(updateNewsRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<UpdateNewsRspnMdl> UpdateNewsAsync(this IAdmin operations, UpdateNewsRqstMdl updateNewsRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.UpdateNewsWithHttpMessagesAsync(updateNewsRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static GetNewsRspnMdl GetNews(this IAdmin operations, GetNewsRqstMdl getNewsRqstMdl)
        {
            return Task.Factory.StartNew(s => ((IAdmin)s).GetNewsAsync(getNewsRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<GetNewsRspnMdl> GetNewsAsync(this IAdmin operations, GetNewsRqstMdl getNewsRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetNewsWithHttpMessagesAsync(getNewsRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetNewsList(this IAdmin operations, GetNewsListRqstMdl getNewsListRqstMdl)
        {
            // Blocking news list; the result shape is the shared DataSetRspnMdl.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetNewsListAsync(getNewsListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetNewsListAsync(this IAdmin operations, GetNewsListRqstMdl getNewsListRqstMdl, CancellationToken cancellationToken = default)
        {
            using (var _result = await operations.GetNewsListWithHttpMessagesAsync(getNewsListRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        public static DataSetRspnMdl GetNewsForAndroid(this IAdmin operations, GetNewsForAndroidRqstMdl getNewsForAndroidRqstMdl)
        {
            // This news call has its own request model, GetNewsForAndroidRqstMdl, and still
            // returns the shared DataSetRspnMdl.
            return Task.Factory.StartNew(s => ((IAdmin)s).GetNewsForAndroidAsync(getNewsForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
        }

            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        public static async Task<DataSetRspnMdl> GetNewsForAndroidAsync(this IAdmin operations, GetNewsForAndroidRqstMdl getNewsForAndroidRqstMdl, CancellationToken cancellationToken = default)
        {
            // The wrapper is disposed once Body is returned, as in every async form in this class.
            using (var _result = await operations.GetNewsForAndroidWithHttpMessagesAsync(getNewsForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
            {
                return _result.Body;
            }
        }

    }
}
