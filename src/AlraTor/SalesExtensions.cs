using Microsoft.Rest;
using AlraTor.Models;
using System.Threading;
using System.Threading.Tasks;

namespace AlraTor
{
    /// <summary>
    /// Extension methods for Sales.
    /// </summary>
    public static class SalesExtensions
    {
            /// <summary>
            /// nUpdateProduct
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateProductRqstMdl'>
            /// Product Request Model
            /// </param>
            public static UpdateProductRspnMdl UpdateProduct(this ISales operations, UpdateProductRqstMdl updateProductRqstMdl)
            {
                // The async call runs on a thread-pool task so that its awaits never try to resume
                // on the caller's synchronization context, such as the Android UI thread. Without
                // this, blocking on GetResult from that thread could deadlock. Unwrap flattens the
                // Task<Task<T>> that StartNew returns when given an async lambda.
                // GetAwaiter().GetResult() rethrows the original exception rather than wrapping it
                // in an AggregateException.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateProductAsync(updateProductRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateProduct
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateProductRqstMdl'>
            /// Product Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateProductRspnMdl> UpdateProductAsync(this ISales operations, UpdateProductRqstMdl updateProductRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the continuation off the caller's context, which the
                // blocking wrapper depends on to avoid deadlock. The null argument sends no custom
                // headers. The using block disposes the HTTP response wrapper once this method
                // returns.
                using (var _result = await operations.UpdateProductWithHttpMessagesAsync(updateProductRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // Body has already been deserialized at this point, so returning it from
                    // inside the using block still hands back a usable object after disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetProduct
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getProductRqstMdl'>
            /// Product Request Model
            /// </param>
            public static GetProductRspnMdl GetProduct(this ISales operations, GetProductRqstMdl getProductRqstMdl)
            {
                // This is the same blocking pattern as UpdateProduct. The calling thread waits for
                // the whole round trip, and CancellationToken.None means the wait cannot be
                // cancelled, so callers on the UI thread will stall.
                return Task.Factory.StartNew(s => ((ISales)s).GetProductAsync(getProductRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetProduct
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getProductRqstMdl'>
            /// Product Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetProductRspnMdl> GetProductAsync(this ISales operations, GetProductRqstMdl getProductRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps this await from resuming on the caller's context,
                // and the blocking GetProduct relies on that.
                using (var _result = await operations.GetProductWithHttpMessagesAsync(getProductRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized body is taken before the response wrapper is disposed by
                    // the using block.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetProductList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getProductListRqstMdl'>
            /// Product Request Model
            /// </param>
            public static DataSetRspnMdl GetProductList(this ISales operations, GetProductListRqstMdl getProductListRqstMdl)
            {
                // Operations are passed as task state rather than captured, but the request model
                // is still captured by the lambda. The call blocks until the list arrives.
                return Task.Factory.StartNew(s => ((ISales)s).GetProductListAsync(getProductListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetProductList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getProductListRqstMdl'>
            /// Product Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetProductListAsync(this ISales operations, GetProductListRqstMdl getProductListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // List calls share the DataSetRspnMdl return type, so callers must know which
                // tables each endpoint fills.
                using (var _result = await operations.GetProductListWithHttpMessagesAsync(getProductListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The value is returned before disposal of the response wrapper, and disposal
                    // does not affect the already-built body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteProduct
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteProductRqstMdl'>
            /// Product Request Model
            /// </param>
            public static DeleteProductRspnMdl DeleteProduct(this ISales operations, DeleteProductRqstMdl deleteProductRqstMdl)
            {
                // This blocks until the delete request completes. An exception from the service
                // surfaces unwrapped through GetResult.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteProductAsync(deleteProductRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteProduct
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteProductRqstMdl'>
            /// Product Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteProductRspnMdl> DeleteProductAsync(this ISales operations, DeleteProductRqstMdl deleteProductRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The null header argument means no per-call headers. Cancellation applies only to
                // this async form.
                using (var _result = await operations.DeleteProductWithHttpMessagesAsync(deleteProductRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before the using block disposes the response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateLeadSource
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateLeadSourceRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            public static UpdateLeadSourceRspnMdl UpdateLeadSource(this ISales operations, UpdateLeadSourceRqstMdl updateLeadSourceRqstMdl)
            {
                // The blocking form runs the async call on the default scheduler to avoid
                // capturing the caller's context.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateLeadSourceAsync(updateLeadSourceRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateLeadSource
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateLeadSourceRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateLeadSourceRspnMdl> UpdateLeadSourceAsync(this ISales operations, UpdateLeadSourceRqstMdl updateLeadSourceRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Without ConfigureAwait(false), the blocking UpdateLeadSource could deadlock when
                // called from a thread with a synchronization context.
                using (var _result = await operations.UpdateLeadSourceWithHttpMessagesAsync(updateLeadSourceRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized response is returned, and the wrapper with its HTTP
                    // messages is then disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetLeadSource
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getLeadSourceRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            public static GetLeadSourceRspnMdl GetLeadSource(this ISales operations, GetLeadSourceRqstMdl getLeadSourceRqstMdl)
            {
                // The thread-pool hop plus GetResult lets this be called synchronously while
                // preserving the original exception type.
                return Task.Factory.StartNew(s => ((ISales)s).GetLeadSourceAsync(getLeadSourceRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetLeadSource
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getLeadSourceRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetLeadSourceRspnMdl> GetLeadSourceAsync(this ISales operations, GetLeadSourceRqstMdl getLeadSourceRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required for the blocking wrapper above to stay
                // deadlock-free.
                using (var _result = await operations.GetLeadSourceWithHttpMessagesAsync(getLeadSourceRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives disposal of the response wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetLeadSourceList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getLeadSourceListRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            public static DataSetRspnMdl GetLeadSourceList(this ISales operations, GetLeadSourceListRqstMdl getLeadSourceListRqstMdl)
            {
                // The calling thread blocks until the lead source list is returned.
                return Task.Factory.StartNew(s => ((ISales)s).GetLeadSourceListAsync(getLeadSourceListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetLeadSourceList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getLeadSourceListRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetLeadSourceListAsync(this ISales operations, GetLeadSourceListRqstMdl getLeadSourceListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The list comes back as the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetLeadSourceListWithHttpMessagesAsync(getLeadSourceListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before the using block ends.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteLeadSource
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteLeadSourceRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            public static DeleteLeadSourceRspnMdl DeleteLeadSource(this ISales operations, DeleteLeadSourceRqstMdl deleteLeadSourceRqstMdl)
            {
                // This is a non-cancellable blocking delete. Use the async form when the call must
                // be abandoned.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteLeadSourceAsync(deleteLeadSourceRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteLeadSource
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteLeadSourceRqstMdl'>
            /// Lead Source Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteLeadSourceRspnMdl> DeleteLeadSourceAsync(this ISales operations, DeleteLeadSourceRqstMdl deleteLeadSourceRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The cancellation token passed here is honoured only by the async path.
                using (var _result = await operations.DeleteLeadSourceWithHttpMessagesAsync(deleteLeadSourceRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned, and the response wrapper is then disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateIndustry
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateIndustryRqstMdl'>
            /// Industry Request Model
            /// </param>
            public static UpdateIndustryRspnMdl UpdateIndustry(this ISales operations, UpdateIndustryRqstMdl updateIndustryRqstMdl)
            {
                // The same blocking pattern applies. The default scheduler keeps the await off the
                // caller's context.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateIndustryAsync(updateIndustryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateIndustry
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateIndustryRqstMdl'>
            /// Industry Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateIndustryRspnMdl> UpdateIndustryAsync(this ISales operations, UpdateIndustryRqstMdl updateIndustryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is what the blocking UpdateIndustry depends on.
                using (var _result = await operations.UpdateIndustryWithHttpMessagesAsync(updateIndustryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized body outlives the disposed response wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetIndustry
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getIndustryRqstMdl'>
            /// Industry Request Model
            /// </param>
            public static GetIndustryRspnMdl GetIndustry(this ISales operations, GetIndustryRqstMdl getIndustryRqstMdl)
            {
                // The caller blocks for the full request, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetIndustryAsync(getIndustryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetIndustry
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getIndustryRqstMdl'>
            /// Industry Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetIndustryRspnMdl> GetIndustryAsync(this ISales operations, GetIndustryRqstMdl getIndustryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the continuation does not resume on the caller's
                // context.
                using (var _result = await operations.GetIndustryWithHttpMessagesAsync(getIndustryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetIndustryList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getIndustryListRqstMdl'>
            /// Industry Request Model
            /// </param>
            public static DataSetRspnMdl GetIndustryList(this ISales operations, GetIndustryListRqstMdl getIndustryListRqstMdl)
            {
                // The call blocks until the industry list is returned as a DataSetRspnMdl.
                return Task.Factory.StartNew(s => ((ISales)s).GetIndustryListAsync(getIndustryListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetIndustryList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getIndustryListRqstMdl'>
            /// Industry Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetIndustryListAsync(this ISales operations, GetIndustryListRqstMdl getIndustryListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This uses the shared list return type, like the other list calls.
                using (var _result = await operations.GetIndustryListWithHttpMessagesAsync(getIndustryListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before the using block disposes the response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteIndustry
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteIndustryRqstMdl'>
            /// Industry Request Model
            /// </param>
            public static DeleteIndustryRspnMdl DeleteIndustry(this ISales operations, DeleteIndustryRqstMdl deleteIndustryRqstMdl)
            {
                // This is a blocking delete that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteIndustryAsync(deleteIndustryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteIndustry
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteIndustryRqstMdl'>
            /// Industry Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteIndustryRspnMdl> DeleteIndustryAsync(this ISales operations, DeleteIndustryRqstMdl deleteIndustryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The cancellation token reaches the HTTP call only through this async form.
                using (var _result = await operations.DeleteIndustryWithHttpMessagesAsync(deleteIndustryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized body is returned, and the wrapper is then disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateStatus
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateStatusRqstMdl'>
            /// Status Request Model
            /// </param>
            public static UpdateStatusRspnMdl UpdateStatus(this ISales operations, UpdateStatusRqstMdl updateStatusRqstMdl)
            {
                // The thread-pool hop avoids a deadlock when the caller blocks from a UI thread.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateStatusAsync(updateStatusRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateStatus
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateStatusRqstMdl'>
            /// Status Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateStatusRspnMdl> UpdateStatusAsync(this ISales operations, UpdateStatusRqstMdl updateStatusRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps UpdateStatus's blocking form safe from context
                // capture.
                using (var _result = await operations.UpdateStatusWithHttpMessagesAsync(updateStatusRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal of the response wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetStatus
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStatusRqstMdl'>
            /// Status Request Model
            /// </param>
            public static GetStatusRspnMdl GetStatus(this ISales operations, GetStatusRqstMdl getStatusRqstMdl)
            {
                // The calling thread blocks, and GetResult rethrows the original exception.
                return Task.Factory.StartNew(s => ((ISales)s).GetStatusAsync(getStatusRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetStatus
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStatusRqstMdl'>
            /// Status Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetStatusRspnMdl> GetStatusAsync(this ISales operations, GetStatusRqstMdl getStatusRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No extra headers are sent, and the continuation runs without the caller's
                // context.
                using (var _result = await operations.GetStatusWithHttpMessagesAsync(getStatusRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives the using block.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetStatusList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStatusListRqstMdl'>
            /// Status Request Model
            /// </param>
            public static DataSetRspnMdl GetStatusList(this ISales operations, GetStatusListRqstMdl getStatusListRqstMdl)
            {
                // The calling thread blocks until the status list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetStatusListAsync(getStatusListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetStatusList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStatusListRqstMdl'>
            /// Status Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetStatusListAsync(this ISales operations, GetStatusListRqstMdl getStatusListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl list shape.
                using (var _result = await operations.GetStatusListWithHttpMessagesAsync(getStatusListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteStatus
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteStatusRqstMdl'>
            /// Status Request Model
            /// </param>
            public static DeleteStatusRspnMdl DeleteStatus(this ISales operations, DeleteStatusRqstMdl deleteStatusRqstMdl)
            {
                // This is a blocking, non-cancellable delete.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteStatusAsync(deleteStatusRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteStatus
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteStatusRqstMdl'>
            /// Status Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteStatusRspnMdl> DeleteStatusAsync(this ISales operations, DeleteStatusRqstMdl deleteStatusRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Cancellation is honoured only through this async form.
                using (var _result = await operations.DeleteStatusWithHttpMessagesAsync(deleteStatusRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read, and the response wrapper is then disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateStage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateStageRqstMdl'>
            /// Stage Request Model
            /// </param>
            public static UpdateStageRspnMdl UpdateStage(this ISales operations, UpdateStageRqstMdl updateStageRqstMdl)
            {
                // The same blocking pattern is used to keep the caller's context out of the await.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateStageAsync(updateStageRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateStage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateStageRqstMdl'>
            /// Stage Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateStageRspnMdl> UpdateStageAsync(this ISales operations, UpdateStageRqstMdl updateStageRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required for the blocking UpdateStage.
                using (var _result = await operations.UpdateStageWithHttpMessagesAsync(updateStageRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized body is returned after the response wrapper has served its
                    // use.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetStage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStageRqstMdl'>
            /// Stage Request Model
            /// </param>
            public static GetStageRspnMdl GetStage(this ISales operations, GetStageRqstMdl getStageRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetStageAsync(getStageRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetStage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStageRqstMdl'>
            /// Stage Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetStageRspnMdl> GetStageAsync(this ISales operations, GetStageRqstMdl getStageRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the await does not capture the caller's context.
                using (var _result = await operations.GetStageWithHttpMessagesAsync(getStageRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetStageList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStageListRqstMdl'>
            /// Stage Request Model
            /// </param>
            public static DataSetRspnMdl GetStageList(this ISales operations, GetStageListRqstMdl getStageListRqstMdl)
            {
                // The calling thread blocks until the stage list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetStageListAsync(getStageListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetStageList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getStageListRqstMdl'>
            /// Stage Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetStageListAsync(this ISales operations, GetStageListRqstMdl getStageListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl list shape.
                using (var _result = await operations.GetStageListWithHttpMessagesAsync(getStageListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before the using block ends.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteStage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteStageRqstMdl'>
            /// Stage Request Model
            /// </param>
            public static DeleteStageRspnMdl DeleteStage(this ISales operations, DeleteStageRqstMdl deleteStageRqstMdl)
            {
                // This is a blocking delete that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteStageAsync(deleteStageRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteStage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteStageRqstMdl'>
            /// Stage Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteStageRspnMdl> DeleteStageAsync(this ISales operations, DeleteStageRqstMdl deleteStageRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The token applies only to this async path.
                using (var _result = await operations.DeleteStageWithHttpMessagesAsync(deleteStageRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the disposed wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSalesMaster
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSalesMasterRqstMdl'>
            /// Sales Master Request Model
            /// </param>
            public static DataSetRspnMdl GetSalesMaster(this ISales operations, GetSalesMasterRqstMdl getSalesMasterRqstMdl)
            {
                // The call blocks until the master data set is returned.
                return Task.Factory.StartNew(s => ((ISales)s).GetSalesMasterAsync(getSalesMasterRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSalesMaster
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSalesMasterRqstMdl'>
            /// Sales Master Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSalesMasterAsync(this ISales operations, GetSalesMasterRqstMdl getSalesMasterRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The master call shares the DataSetRspnMdl return type with the list calls.
                using (var _result = await operations.GetSalesMasterWithHttpMessagesAsync(getSalesMasterRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateSettings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateSettingsRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static UpdateSettingsRspnMdl UpdateSettings(this ISales operations, UpdateSettingsRqstMdl updateSettingsRqstMdl)
            {
                // The settings update runs on the thread pool so the blocking wait cannot deadlock
                // on the caller's context.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateSettingsAsync(updateSettingsRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateSettings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateSettingsRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateSettingsRspnMdl> UpdateSettingsAsync(this ISales operations, UpdateSettingsRqstMdl updateSettingsRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps this continuation off the caller's context.
                using (var _result = await operations.UpdateSettingsWithHttpMessagesAsync(updateSettingsRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The deserialized body is returned before the wrapper is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSettings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSettingsRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static GetSettingsRspnMdl GetSettings(this ISales operations, GetSettingsRqstMdl getSettingsRqstMdl)
            {
                // The calling thread blocks, and GetResult preserves the exception type.
                return Task.Factory.StartNew(s => ((ISales)s).GetSettingsAsync(getSettingsRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSettings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSettingsRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetSettingsRspnMdl> GetSettingsAsync(this ISales operations, GetSettingsRqstMdl getSettingsRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetSettingsWithHttpMessagesAsync(getSettingsRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateSaleLead
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateSaleLeadRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static UpdateSaleLeadRspnMdl UpdateSaleLead(this ISales operations, UpdateSaleLeadRqstMdl updateSaleLeadRqstMdl)
            {
                // This is a blocking lead update that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateSaleLeadAsync(updateSaleLeadRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateSaleLead
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateSaleLeadRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateSaleLeadRspnMdl> UpdateSaleLeadAsync(this ISales operations, UpdateSaleLeadRqstMdl updateSaleLeadRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is what the blocking UpdateSaleLead relies on.
                using (var _result = await operations.UpdateSaleLeadWithHttpMessagesAsync(updateSaleLeadRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal of the response wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateSaleLeadFollowUp
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateSaleLeadFollowUpRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static UpdateSaleLeadFollowUpRspnMdl UpdateSaleLeadFollowUp(this ISales operations, UpdateSaleLeadFollowUpRqstMdl updateSaleLeadFollowUpRqstMdl)
            {
                // The follow-up update blocks the caller for the whole request.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateSaleLeadFollowUpAsync(updateSaleLeadFollowUpRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateSaleLeadFollowUp
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateSaleLeadFollowUpRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateSaleLeadFollowUpRspnMdl> UpdateSaleLeadFollowUpAsync(this ISales operations, UpdateSaleLeadFollowUpRqstMdl updateSaleLeadFollowUpRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the continuation does not use the caller's
                // context.
                using (var _result = await operations.UpdateSaleLeadFollowUpWithHttpMessagesAsync(updateSaleLeadFollowUpRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned, and the wrapper is then disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLead
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static GetSaleLeadRspnMdl GetSaleLead(this ISales operations, GetSaleLeadRqstMdl getSaleLeadRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadAsync(getSaleLeadRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLead
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetSaleLeadRspnMdl> GetSaleLeadAsync(this ISales operations, GetSaleLeadRqstMdl getSaleLeadRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking GetSaleLead deadlock-free.
                using (var _result = await operations.GetSaleLeadWithHttpMessagesAsync(getSaleLeadRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before the using block ends.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadListRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadList(this ISales operations, GetSaleLeadListRqstMdl getSaleLeadListRqstMdl)
            {
                // The calling thread blocks until the lead list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadListAsync(getSaleLeadListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadListRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadListAsync(this ISales operations, GetSaleLeadListRqstMdl getSaleLeadListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl list shape.
                using (var _result = await operations.GetSaleLeadListWithHttpMessagesAsync(getSaleLeadListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadList1
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadList1RqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadList1(this ISales operations, GetSaleLeadList1RqstMdl getSaleLeadList1RqstMdl)
            {
                // This wrapper and its async form are distinct from GetSaleLeadList and use their
                // own request model and endpoint method.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadList1Async(getSaleLeadList1RqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadList1
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadList1RqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadList1Async(this ISales operations, GetSaleLeadList1RqstMdl getSaleLeadList1RqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The call goes through GetSaleLeadList1WithHttpMessagesAsync, not the
                // GetSaleLeadList path.
                using (var _result = await operations.GetSaleLeadList1WithHttpMessagesAsync(getSaleLeadList1RqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetTodaySaleLeadList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getTodaySaleLeadListRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            public static DataSetRspnMdl GetTodaySaleLeadList(this ISales operations, GetTodaySaleLeadListRqstMdl getTodaySaleLeadListRqstMdl)
            {
                // The calling thread blocks until today's list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetTodaySaleLeadListAsync(getTodaySaleLeadListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetTodaySaleLeadList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getTodaySaleLeadListRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetTodaySaleLeadListAsync(this ISales operations, GetTodaySaleLeadListRqstMdl getTodaySaleLeadListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the continuation runs without the caller's
                // context.
                using (var _result = await operations.GetTodaySaleLeadListWithHttpMessagesAsync(getTodaySaleLeadListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the disposed response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadFollowupList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadFollowupListRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadFollowupList(this ISales operations, GetSaleLeadFollowupListRqstMdl getSaleLeadFollowupListRqstMdl)
            {
                // The follow-up list call blocks the caller and cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadFollowupListAsync(getSaleLeadFollowupListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadFollowupList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadFollowupListRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadFollowupListAsync(this ISales operations, GetSaleLeadFollowupListRqstMdl getSaleLeadFollowupListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The cancellation token is honoured only in this async form.
                using (var _result = await operations.GetSaleLeadFollowupListWithHttpMessagesAsync(getSaleLeadFollowupListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadLogList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadLogListRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadLogList(this ISales operations, GetSaleLeadLogListRqstMdl getSaleLeadLogListRqstMdl)
            {
                // The calling thread blocks until the log list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadLogListAsync(getSaleLeadLogListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadLogList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadLogListRqstMdl'>
            /// Page 1.2 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadLogListAsync(this ISales operations, GetSaleLeadLogListRqstMdl getSaleLeadLogListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required for the blocking form above.
                using (var _result = await operations.GetSaleLeadLogListWithHttpMessagesAsync(getSaleLeadLogListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetOverdueSaleLeadList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getOverdueSaleLeadListRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            public static DataSetRspnMdl GetOverdueSaleLeadList(this ISales operations, GetOverdueSaleLeadListRqstMdl getOverdueSaleLeadListRqstMdl)
            {
                // The calling thread blocks until the overdue list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetOverdueSaleLeadListAsync(getOverdueSaleLeadListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetOverdueSaleLeadList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getOverdueSaleLeadListRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetOverdueSaleLeadListAsync(this ISales operations, GetOverdueSaleLeadListRqstMdl getOverdueSaleLeadListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The await does not capture the caller's context.
                using (var _result = await operations.GetOverdueSaleLeadListWithHttpMessagesAsync(getOverdueSaleLeadListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives the using block.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadOwnerSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadOwnerSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadOwnerSummary(this ISales operations, GetSaleLeadOwnerSummaryRqstMdl getSaleLeadOwnerSummaryRqstMdl)
            {
                // The calling thread blocks until the owner summary returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadOwnerSummaryAsync(getSaleLeadOwnerSummaryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadOwnerSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadOwnerSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadOwnerSummaryAsync(this ISales operations, GetSaleLeadOwnerSummaryRqstMdl getSaleLeadOwnerSummaryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetSaleLeadOwnerSummaryWithHttpMessagesAsync(getSaleLeadOwnerSummaryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadOwnerStatusSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadOwnerStatusSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadOwnerStatusSummary(this ISales operations, GetSaleLeadOwnerStatusSummaryRqstMdl getSaleLeadOwnerStatusSummaryRqstMdl)
            {
                // The calling thread blocks until the owner status summary returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadOwnerStatusSummaryAsync(getSaleLeadOwnerStatusSummaryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadOwnerStatusSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadOwnerStatusSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadOwnerStatusSummaryAsync(this ISales operations, GetSaleLeadOwnerStatusSummaryRqstMdl getSaleLeadOwnerStatusSummaryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetSaleLeadOwnerStatusSummaryWithHttpMessagesAsync(getSaleLeadOwnerStatusSummaryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetProductWiseSaleLeadSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getProductWiseSaleLeadSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            public static DataSetRspnMdl GetProductWiseSaleLeadSummary(this ISales operations, GetProductWiseSaleLeadSummaryRqstMdl getProductWiseSaleLeadSummaryRqstMdl)
            {
                // The calling thread blocks until the product-wise summary returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetProductWiseSaleLeadSummaryAsync(getProductWiseSaleLeadSummaryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetProductWiseSaleLeadSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getProductWiseSaleLeadSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetProductWiseSaleLeadSummaryAsync(this ISales operations, GetProductWiseSaleLeadSummaryRqstMdl getProductWiseSaleLeadSummaryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking form free of context capture.
                using (var _result = await operations.GetProductWiseSaleLeadSummaryWithHttpMessagesAsync(getProductWiseSaleLeadSummaryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetSaleLeadGroupWiseStatusSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadGroupWiseStatusSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            public static DataSetRspnMdl GetSaleLeadGroupWiseStatusSummary(this ISales operations, GetSaleLeadGroupWiseStatusSummaryRqstMdl getSaleLeadGroupWiseStatusSummaryRqstMdl)
            {
                // The calling thread blocks until the group-wise summary returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetSaleLeadGroupWiseStatusSummaryAsync(getSaleLeadGroupWiseStatusSummaryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetSaleLeadGroupWiseStatusSummary
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getSaleLeadGroupWiseStatusSummaryRqstMdl'>
            /// Page 1.3 Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetSaleLeadGroupWiseStatusSummaryAsync(this ISales operations, GetSaleLeadGroupWiseStatusSummaryRqstMdl getSaleLeadGroupWiseStatusSummaryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The cancellation token applies only in this async form.
                using (var _result = await operations.GetSaleLeadGroupWiseStatusSummaryWithHttpMessagesAsync(getSaleLeadGroupWiseStatusSummaryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nSendFCMMessage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sendFCMMessageRqstMdl'>
            /// SendFCMMessage ReqstMdl
            /// </param>
            public static string SendFCMMessage(this ISales operations, SendFCMMessageRqstMdl sendFCMMessageRqstMdl)
            {
                // Unlike the other calls, this returns a plain string rather than a response
                // model.
                return Task.Factory.StartNew(s => ((ISales)s).SendFCMMessageAsync(sendFCMMessageRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nSendFCMMessage
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sendFCMMessageRqstMdl'>
            /// SendFCMMessage ReqstMdl
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> SendFCMMessageAsync(this ISales operations, SendFCMMessageRqstMdl sendFCMMessageRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The body arrives as a string, so any structure in it is left for the caller to
                // interpret.
                using (var _result = await operations.SendFCMMessageWithHttpMessagesAsync(sendFCMMessageRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The string body is returned before the response wrapper is disposed.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAutomobileTypeRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            public static UpdateAutomobileTypeRspnMdl UpdateAutomobileType(this ISales operations, UpdateAutomobileTypeRqstMdl updateAutomobileTypeRqstMdl)
            {
                // This is a blocking update on the thread pool that avoids a context deadlock.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateAutomobileTypeAsync(updateAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAutomobileTypeRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateAutomobileTypeRspnMdl> UpdateAutomobileTypeAsync(this ISales operations, UpdateAutomobileTypeRqstMdl updateAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is what the blocking UpdateAutomobileType relies on.
                using (var _result = await operations.UpdateAutomobileTypeWithHttpMessagesAsync(updateAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileTypeRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            public static GetAutomobileTypeRspnMdl GetAutomobileType(this ISales operations, GetAutomobileTypeRqstMdl getAutomobileTypeRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileTypeAsync(getAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileTypeRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetAutomobileTypeRspnMdl> GetAutomobileTypeAsync(this ISales operations, GetAutomobileTypeRqstMdl getAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetAutomobileTypeWithHttpMessagesAsync(getAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobileTypeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileTypeListRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            public static DataSetRspnMdl GetAutomobileTypeList(this ISales operations, GetAutomobileTypeListRqstMdl getAutomobileTypeListRqstMdl)
            {
                // The calling thread blocks until the type list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileTypeListAsync(getAutomobileTypeListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobileTypeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileTypeListRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAutomobileTypeListAsync(this ISales operations, GetAutomobileTypeListRqstMdl getAutomobileTypeListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl list shape.
                using (var _result = await operations.GetAutomobileTypeListWithHttpMessagesAsync(getAutomobileTypeListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteAutomobileTypeRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            public static DeleteAutomobileTypeRspnMdl DeleteAutomobileType(this ISales operations, DeleteAutomobileTypeRqstMdl deleteAutomobileTypeRqstMdl)
            {
                // This is a blocking delete that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteAutomobileTypeAsync(deleteAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteAutomobileTypeRqstMdl'>
            /// Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteAutomobileTypeRspnMdl> DeleteAutomobileTypeAsync(this ISales operations, DeleteAutomobileTypeRqstMdl deleteAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The token is honoured only in this async form.
                using (var _result = await operations.DeleteAutomobileTypeWithHttpMessagesAsync(deleteAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAutomobileRqstMdl'>
            /// Automobile Request Model
            /// </param>
            public static UpdateAutomobileRspnMdl UpdateAutomobile(this ISales operations, UpdateAutomobileRqstMdl updateAutomobileRqstMdl)
            {
                // This is a blocking update with the same thread-pool hop.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateAutomobileAsync(updateAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAutomobileRqstMdl'>
            /// Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateAutomobileRspnMdl> UpdateAutomobileAsync(this ISales operations, UpdateAutomobileRqstMdl updateAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking form deadlock-free.
                using (var _result = await operations.UpdateAutomobileWithHttpMessagesAsync(updateAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileRqstMdl'>
            /// Automobile Request Model
            /// </param>
            public static GetAutomobileRspnMdl GetAutomobile(this ISales operations, GetAutomobileRqstMdl getAutomobileRqstMdl)
            {
                // The calling thread blocks, and GetResult preserves the exception.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileAsync(getAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileRqstMdl'>
            /// Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetAutomobileRspnMdl> GetAutomobileAsync(this ISales operations, GetAutomobileRqstMdl getAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The await does not capture the caller's context.
                using (var _result = await operations.GetAutomobileWithHttpMessagesAsync(getAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobileList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileListRqstMdl'>
            /// Automobile Request Model
            /// </param>
            public static DataSetRspnMdl GetAutomobileList(this ISales operations, GetAutomobileListRqstMdl getAutomobileListRqstMdl)
            {
                // The calling thread blocks until the automobile list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileListAsync(getAutomobileListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobileList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileListRqstMdl'>
            /// Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAutomobileListAsync(this ISales operations, GetAutomobileListRqstMdl getAutomobileListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl list shape.
                using (var _result = await operations.GetAutomobileListWithHttpMessagesAsync(getAutomobileListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteAutomobileRqstMdl'>
            /// Automobile Request Model
            /// </param>
            public static DeleteAutomobileRspnMdl DeleteAutomobile(this ISales operations, DeleteAutomobileRqstMdl deleteAutomobileRqstMdl)
            {
                // This is a blocking delete that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteAutomobileAsync(deleteAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteAutomobileRqstMdl'>
            /// Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteAutomobileRspnMdl> DeleteAutomobileAsync(this ISales operations, DeleteAutomobileRqstMdl deleteAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The cancellation token applies only here.
                using (var _result = await operations.DeleteAutomobileWithHttpMessagesAsync(deleteAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobileMaster
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileMasterRqstMdl'>
            /// Automobile Master Request Model
            /// </param>
            public static DataSetRspnMdl GetAutomobileMaster(this ISales operations, GetAutomobileMasterRqstMdl getAutomobileMasterRqstMdl)
            {
                // The calling thread blocks until the automobile master data set returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileMasterAsync(getAutomobileMasterRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobileMaster
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileMasterRqstMdl'>
            /// Automobile Master Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAutomobileMasterAsync(this ISales operations, GetAutomobileMasterRqstMdl getAutomobileMasterRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetAutomobileMasterWithHttpMessagesAsync(getAutomobileMasterRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives the using block.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateCategory
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateCategoryRqstMdl'>
            /// Category Request Model
            /// </param>
            public static UpdateCategoryRspnMdl UpdateCategory(this ISales operations, UpdateCategoryRqstMdl updateCategoryRqstMdl)
            {
                // This is a blocking update on the default scheduler.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateCategoryAsync(updateCategoryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateCategory
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateCategoryRqstMdl'>
            /// Category Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateCategoryRspnMdl> UpdateCategoryAsync(this ISales operations, UpdateCategoryRqstMdl updateCategoryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required by the blocking UpdateCategory.
                using (var _result = await operations.UpdateCategoryWithHttpMessagesAsync(updateCategoryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetCategory
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryRqstMdl'>
            /// Category Request Model
            /// </param>
            public static GetCategoryRspnMdl GetCategory(this ISales operations, GetCategoryRqstMdl getCategoryRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetCategoryAsync(getCategoryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetCategory
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryRqstMdl'>
            /// Category Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetCategoryRspnMdl> GetCategoryAsync(this ISales operations, GetCategoryRqstMdl getCategoryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The await does not resume on the caller's context.
                using (var _result = await operations.GetCategoryWithHttpMessagesAsync(getCategoryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the disposed wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetCategoryList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryListRqstMdl'>
            /// Category Request Model
            /// </param>
            public static DataSetRspnMdl GetCategoryList(this ISales operations, GetCategoryListRqstMdl getCategoryListRqstMdl)
            {
                // The calling thread blocks until the category list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetCategoryListAsync(getCategoryListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetCategoryList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryListRqstMdl'>
            /// Category Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetCategoryListAsync(this ISales operations, GetCategoryListRqstMdl getCategoryListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetCategoryListWithHttpMessagesAsync(getCategoryListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteCategory
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteCategoryRqstMdl'>
            /// Category Request Model
            /// </param>
            public static DeleteCategoryRspnMdl DeleteCategory(this ISales operations, DeleteCategoryRqstMdl deleteCategoryRqstMdl)
            {
                // This is a blocking delete that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteCategoryAsync(deleteCategoryRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteCategory
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteCategoryRqstMdl'>
            /// Category Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteCategoryRspnMdl> DeleteCategoryAsync(this ISales operations, DeleteCategoryRqstMdl deleteCategoryRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The token is honoured only in this async form.
                using (var _result = await operations.DeleteCategoryWithHttpMessagesAsync(deleteCategoryRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateAttribute
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeRqstMdl'>
            /// Attribute Request Model
            /// </param>
            public static UpdateAttributeRspnMdl UpdateAttribute(this ISales operations, UpdateAttributeRqstMdl updateAttributeRqstMdl)
            {
                // This is a blocking update using the same thread-pool hop.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateAttributeAsync(updateAttributeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateAttribute
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeRqstMdl'>
            /// Attribute Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateAttributeRspnMdl> UpdateAttributeAsync(this ISales operations, UpdateAttributeRqstMdl updateAttributeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking form deadlock-free.
                using (var _result = await operations.UpdateAttributeWithHttpMessagesAsync(updateAttributeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttribute
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeRqstMdl'>
            /// Attribute Request Model
            /// </param>
            public static GetAttributeRspnMdl GetAttribute(this ISales operations, GetAttributeRqstMdl getAttributeRqstMdl)
            {
                // The calling thread blocks, and GetResult preserves the exception type.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeAsync(getAttributeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttribute
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeRqstMdl'>
            /// Attribute Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetAttributeRspnMdl> GetAttributeAsync(this ISales operations, GetAttributeRqstMdl getAttributeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetAttributeWithHttpMessagesAsync(getAttributeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeListRqstMdl'>
            /// Attribute Request Model
            /// </param>
            public static DataSetRspnMdl GetAttributeList(this ISales operations, GetAttributeListRqstMdl getAttributeListRqstMdl)
            {
                // The calling thread blocks until the attribute list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeListAsync(getAttributeListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeListRqstMdl'>
            /// Attribute Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAttributeListAsync(this ISales operations, GetAttributeListRqstMdl getAttributeListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetAttributeListWithHttpMessagesAsync(getAttributeListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nDeleteAttribute
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteAttributeRqstMdl'>
            /// Attribute Request Model
            /// </param>
            public static DeleteAttributeRspnMdl DeleteAttribute(this ISales operations, DeleteAttributeRqstMdl deleteAttributeRqstMdl)
            {
                // This is a blocking delete that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).DeleteAttributeAsync(deleteAttributeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nDeleteAttribute
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='deleteAttributeRqstMdl'>
            /// Attribute Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DeleteAttributeRspnMdl> DeleteAttributeAsync(this ISales operations, DeleteAttributeRqstMdl deleteAttributeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The cancellation token applies only here.
                using (var _result = await operations.DeleteAttributeWithHttpMessagesAsync(deleteAttributeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateAttributeValue
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeValueRqstMdl'>
            /// Attribute Value Request Model
            /// </param>
            public static UpdateAttributeValueRspnMdl UpdateAttributeValue(this ISales operations, UpdateAttributeValueRqstMdl updateAttributeValueRqstMdl)
            {
                // This is a blocking update of an attribute value.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateAttributeValueAsync(updateAttributeValueRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateAttributeValue
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeValueRqstMdl'>
            /// Attribute Value Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateAttributeValueRspnMdl> UpdateAttributeValueAsync(this ISales operations, UpdateAttributeValueRqstMdl updateAttributeValueRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required for the blocking form above.
                using (var _result = await operations.UpdateAttributeValueWithHttpMessagesAsync(updateAttributeValueRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeValue
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeValueRqstMdl'>
            /// Attribute Value Request Model
            /// </param>
            public static GetAttributeValueRspnMdl GetAttributeValue(this ISales operations, GetAttributeValueRqstMdl getAttributeValueRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeValueAsync(getAttributeValueRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeValue
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeValueRqstMdl'>
            /// Attribute Value Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetAttributeValueRspnMdl> GetAttributeValueAsync(this ISales operations, GetAttributeValueRqstMdl getAttributeValueRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The await does not capture the caller's context.
                using (var _result = await operations.GetAttributeValueWithHttpMessagesAsync(getAttributeValueRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeValueList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeValueListRqstMdl'>
            /// Attribute Value Request Model
            /// </param>
            public static DataSetRspnMdl GetAttributeValueList(this ISales operations, GetAttributeValueListRqstMdl getAttributeValueListRqstMdl)
            {
                // The calling thread blocks until the value list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeValueListAsync(getAttributeValueListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeValueList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeValueListRqstMdl'>
            /// Attribute Value Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAttributeValueListAsync(this ISales operations, GetAttributeValueListRqstMdl getAttributeValueListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetAttributeValueListWithHttpMessagesAsync(getAttributeValueListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateCategoryForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateCategoryForAutomobileTypeRqstMdl'>
            /// Category For Automobile Type Request Model
            /// </param>
            public static UpdateCategoryForAutomobileTypeRspnMdl UpdateCategoryForAutomobileType(this ISales operations, UpdateCategoryForAutomobileTypeRqstMdl updateCategoryForAutomobileTypeRqstMdl)
            {
                // This is a blocking link update that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateCategoryForAutomobileTypeAsync(updateCategoryForAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateCategoryForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateCategoryForAutomobileTypeRqstMdl'>
            /// Category For Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateCategoryForAutomobileTypeRspnMdl> UpdateCategoryForAutomobileTypeAsync(this ISales operations, UpdateCategoryForAutomobileTypeRqstMdl updateCategoryForAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking form deadlock-free.
                using (var _result = await operations.UpdateCategoryForAutomobileTypeWithHttpMessagesAsync(updateCategoryForAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetCategoryForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileTypeRqstMdl'>
            /// Category For Automobile Type Request Model
            /// </param>
            public static GetCategoryForAutomobileTypeRspnMdl GetCategoryForAutomobileType(this ISales operations, GetCategoryForAutomobileTypeRqstMdl getCategoryForAutomobileTypeRqstMdl)
            {
                // The calling thread blocks, and GetResult preserves the exception type.
                return Task.Factory.StartNew(s => ((ISales)s).GetCategoryForAutomobileTypeAsync(getCategoryForAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetCategoryForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileTypeRqstMdl'>
            /// Category For Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetCategoryForAutomobileTypeRspnMdl> GetCategoryForAutomobileTypeAsync(this ISales operations, GetCategoryForAutomobileTypeRqstMdl getCategoryForAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetCategoryForAutomobileTypeWithHttpMessagesAsync(getCategoryForAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetCategoryForAutomobileTypeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileTypeListRqstMdl'>
            /// Category For Automobile Type Request Model
            /// </param>
            public static DataSetRspnMdl GetCategoryForAutomobileTypeList(this ISales operations, GetCategoryForAutomobileTypeListRqstMdl getCategoryForAutomobileTypeListRqstMdl)
            {
                // The calling thread blocks until the list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetCategoryForAutomobileTypeListAsync(getCategoryForAutomobileTypeListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetCategoryForAutomobileTypeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileTypeListRqstMdl'>
            /// Category For Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetCategoryForAutomobileTypeListAsync(this ISales operations, GetCategoryForAutomobileTypeListRqstMdl getCategoryForAutomobileTypeListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetCategoryForAutomobileTypeListWithHttpMessagesAsync(getCategoryForAutomobileTypeListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateAttributeForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeForAutomobileTypeRqstMdl'>
            /// Attribute For Automobile Type Request Model
            /// </param>
            public static UpdateAttributeForAutomobileTypeRspnMdl UpdateAttributeForAutomobileType(this ISales operations, UpdateAttributeForAutomobileTypeRqstMdl updateAttributeForAutomobileTypeRqstMdl)
            {
                // This is a blocking update using the thread-pool hop.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateAttributeForAutomobileTypeAsync(updateAttributeForAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateAttributeForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeForAutomobileTypeRqstMdl'>
            /// Attribute For Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateAttributeForAutomobileTypeRspnMdl> UpdateAttributeForAutomobileTypeAsync(this ISales operations, UpdateAttributeForAutomobileTypeRqstMdl updateAttributeForAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required by the blocking form.
                using (var _result = await operations.UpdateAttributeForAutomobileTypeWithHttpMessagesAsync(updateAttributeForAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileTypeRqstMdl'>
            /// Attribute For Automobile Type Request Model
            /// </param>
            public static GetAttributeForAutomobileTypeRspnMdl GetAttributeForAutomobileType(this ISales operations, GetAttributeForAutomobileTypeRqstMdl getAttributeForAutomobileTypeRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeForAutomobileTypeAsync(getAttributeForAutomobileTypeRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeForAutomobileType
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileTypeRqstMdl'>
            /// Attribute For Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetAttributeForAutomobileTypeRspnMdl> GetAttributeForAutomobileTypeAsync(this ISales operations, GetAttributeForAutomobileTypeRqstMdl getAttributeForAutomobileTypeRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The await does not resume on the caller's context.
                using (var _result = await operations.GetAttributeForAutomobileTypeWithHttpMessagesAsync(getAttributeForAutomobileTypeRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeForAutomobileTypeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileTypeListRqstMdl'>
            /// Attribute For Automobile Type Request Model
            /// </param>
            public static DataSetRspnMdl GetAttributeForAutomobileTypeList(this ISales operations, GetAttributeForAutomobileTypeListRqstMdl getAttributeForAutomobileTypeListRqstMdl)
            {
                // The calling thread blocks until the list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeForAutomobileTypeListAsync(getAttributeForAutomobileTypeListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeForAutomobileTypeList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileTypeListRqstMdl'>
            /// Attribute For Automobile Type Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAttributeForAutomobileTypeListAsync(this ISales operations, GetAttributeForAutomobileTypeListRqstMdl getAttributeForAutomobileTypeListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetAttributeForAutomobileTypeListWithHttpMessagesAsync(getAttributeForAutomobileTypeListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateCategoryForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateCategoryForAutomobileRqstMdl'>
            /// Category For Automobile Request Model
            /// </param>
            public static UpdateCategoryForAutomobileRspnMdl UpdateCategoryForAutomobile(this ISales operations, UpdateCategoryForAutomobileRqstMdl updateCategoryForAutomobileRqstMdl)
            {
                // This is a blocking update that cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateCategoryForAutomobileAsync(updateCategoryForAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateCategoryForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateCategoryForAutomobileRqstMdl'>
            /// Category For Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateCategoryForAutomobileRspnMdl> UpdateCategoryForAutomobileAsync(this ISales operations, UpdateCategoryForAutomobileRqstMdl updateCategoryForAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) keeps the blocking form deadlock-free.
                using (var _result = await operations.UpdateCategoryForAutomobileWithHttpMessagesAsync(updateCategoryForAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetCategoryForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileRqstMdl'>
            /// Category For Automobile Request Model
            /// </param>
            public static GetCategoryForAutomobileRspnMdl GetCategoryForAutomobile(this ISales operations, GetCategoryForAutomobileRqstMdl getCategoryForAutomobileRqstMdl)
            {
                // The calling thread blocks, and GetResult preserves the exception.
                return Task.Factory.StartNew(s => ((ISales)s).GetCategoryForAutomobileAsync(getCategoryForAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetCategoryForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileRqstMdl'>
            /// Category For Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetCategoryForAutomobileRspnMdl> GetCategoryForAutomobileAsync(this ISales operations, GetCategoryForAutomobileRqstMdl getCategoryForAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent.
                using (var _result = await operations.GetCategoryForAutomobileWithHttpMessagesAsync(getCategoryForAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body survives disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetCategoryForAutomobileList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileListRqstMdl'>
            /// Category For Automobile Request Model
            /// </param>
            public static DataSetRspnMdl GetCategoryForAutomobileList(this ISales operations, GetCategoryForAutomobileListRqstMdl getCategoryForAutomobileListRqstMdl)
            {
                // The calling thread blocks until the list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetCategoryForAutomobileListAsync(getCategoryForAutomobileListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetCategoryForAutomobileList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getCategoryForAutomobileListRqstMdl'>
            /// Category For Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetCategoryForAutomobileListAsync(this ISales operations, GetCategoryForAutomobileListRqstMdl getCategoryForAutomobileListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetCategoryForAutomobileListWithHttpMessagesAsync(getCategoryForAutomobileListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nUpdateAttributeForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeForAutomobileRqstMdl'>
            /// Attribute For Automobile Request Model
            /// </param>
            public static UpdateAttributeForAutomobileRspnMdl UpdateAttributeForAutomobile(this ISales operations, UpdateAttributeForAutomobileRqstMdl updateAttributeForAutomobileRqstMdl)
            {
                // This is a blocking update using the thread-pool hop.
                return Task.Factory.StartNew(s => ((ISales)s).UpdateAttributeForAutomobileAsync(updateAttributeForAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nUpdateAttributeForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='updateAttributeForAutomobileRqstMdl'>
            /// Attribute For Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UpdateAttributeForAutomobileRspnMdl> UpdateAttributeForAutomobileAsync(this ISales operations, UpdateAttributeForAutomobileRqstMdl updateAttributeForAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // ConfigureAwait(false) is required by the blocking form.
                using (var _result = await operations.UpdateAttributeForAutomobileWithHttpMessagesAsync(updateAttributeForAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileRqstMdl'>
            /// Attribute For Automobile Request Model
            /// </param>
            public static GetAttributeForAutomobileRspnMdl GetAttributeForAutomobile(this ISales operations, GetAttributeForAutomobileRqstMdl getAttributeForAutomobileRqstMdl)
            {
                // The calling thread blocks, and exceptions are rethrown unwrapped.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeForAutomobileAsync(getAttributeForAutomobileRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeForAutomobile
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileRqstMdl'>
            /// Attribute For Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<GetAttributeForAutomobileRspnMdl> GetAttributeForAutomobileAsync(this ISales operations, GetAttributeForAutomobileRqstMdl getAttributeForAutomobileRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The await does not capture the caller's context.
                using (var _result = await operations.GetAttributeForAutomobileWithHttpMessagesAsync(getAttributeForAutomobileRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body outlives the wrapper.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAttributeForAutomobileList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileListRqstMdl'>
            /// Attribute For Automobile Request Model
            /// </param>
            public static DataSetRspnMdl GetAttributeForAutomobileList(this ISales operations, GetAttributeForAutomobileListRqstMdl getAttributeForAutomobileListRqstMdl)
            {
                // The calling thread blocks until the list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAttributeForAutomobileListAsync(getAttributeForAutomobileListRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAttributeForAutomobileList
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAttributeForAutomobileListRqstMdl'>
            /// Attribute For Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAttributeForAutomobileListAsync(this ISales operations, GetAttributeForAutomobileListRqstMdl getAttributeForAutomobileListRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This returns the shared DataSetRspnMdl shape.
                using (var _result = await operations.GetAttributeForAutomobileListWithHttpMessagesAsync(getAttributeForAutomobileListRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobileForAndroid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileForAndroidRqstMdl'>
            /// Automobile Request Model
            /// </param>
            public static DataSetRspnMdl GetAutomobileForAndroid(this ISales operations, GetAutomobileForAndroidRqstMdl getAutomobileForAndroidRqstMdl)
            {
                // Although it is named as a single fetch, this returns the DataSetRspnMdl list
                // shape rather than a dedicated response model. The call blocks until done.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileForAndroidAsync(getAutomobileForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobileForAndroid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileForAndroidRqstMdl'>
            /// Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAutomobileForAndroidAsync(this ISales operations, GetAutomobileForAndroidRqstMdl getAutomobileForAndroidRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Cancellation applies only in this async form.
                using (var _result = await operations.GetAutomobileForAndroidWithHttpMessagesAsync(getAutomobileForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is read before disposal.
                    return _result.Body;
                }
            }

            /// <summary>
            /// nGetAutomobileListForAndroid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileListForAndroidRqstMdl'>
            /// Automobile Request Model
            /// </param>
            public static DataSetRspnMdl GetAutomobileListForAndroid(this ISales operations, GetAutomobileListForAndroidRqstMdl getAutomobileListForAndroidRqstMdl)
            {
                // The call blocks until the list returns.
                return Task.Factory.StartNew(s => ((ISales)s).GetAutomobileListForAndroidAsync(getAutomobileListForAndroidRqstMdl), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// nGetAutomobileListForAndroid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='getAutomobileListForAndroidRqstMdl'>
            /// Automobile Request Model
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<DataSetRspnMdl> GetAutomobileListForAndroidAsync(this ISales operations, GetAutomobileListForAndroidRqstMdl getAutomobileListForAndroidRqstMdl, CancellationToken cancellationToken = default(CancellationToken))
            {
                // No custom headers are sent, and the await runs without the caller's context.
                using (var _result = await operations.GetAutomobileListForAndroidWithHttpMessagesAsync(getAutomobileListForAndroidRqstMdl, null, cancellationToken).ConfigureAwait(false))
                {
                    // The body is returned before the using block disposes the response.
                    return _result.Body;
                }
            }

    }
}
