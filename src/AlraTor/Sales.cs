/*
 * Exposes each Sales operation as a one-line method that forwards its request model to
 * Client.SendAsync with the fixed group "Sales". The operation name is the method name without
 * WithHttpMessagesAsync, so GetSaleLeadList1WithHttpMessagesAsync sends "GetSaleLeadList1". The
 * methods are not async and add nothing, so the caller gets the task from Client.SendAsync
 * unchanged, with whatever exception or cancellation it carries. Every list, summary and master
 * lookup, and GetAutomobileForAndroid, deserializes into DataSetRspnMdl. SendFCMMessage yields a
 * plain string, and each other operation uses a response model named after it.
 */
namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Sales operations group. Each operation is POST {BaseUri}api/Sales/{Operation}, sent by
    /// AlraTorClient.SendAsync.
    /// </summary>
    public partial class Sales : IServiceOperations<AlraTorClient>, ISales
    {
        /// <summary>
        /// Initializes a new instance of the Sales class.
        /// </summary>
        /// <param name='client'>
        /// The client that sends the requests.
        /// </param>
        public Sales(AlraTorClient client)
        {
            // The client is stored without a null check, so a null argument surfaces as a
            // NullReferenceException only when an operation method is first invoked. The private
            // setter keeps the client fixed after construction, so every operation on this
            // instance goes through the same client.
            Client = client;
        }

        /// <summary>
        /// Gets the client that sends the requests.
        /// </summary>
        public AlraTorClient Client { get; private set; }

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateProductRspnMdl>> UpdateProductWithHttpMessagesAsync(UpdateProductRqstMdl updateProductRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateProductRspnMdl>("Sales", "UpdateProduct", updateProductRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetProductRspnMdl>> GetProductWithHttpMessagesAsync(GetProductRqstMdl getProductRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetProductRspnMdl>("Sales", "GetProduct", getProductRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetProductListWithHttpMessagesAsync(GetProductListRqstMdl getProductListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetProductList", getProductListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteProductRspnMdl>> DeleteProductWithHttpMessagesAsync(DeleteProductRqstMdl deleteProductRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteProductRspnMdl>("Sales", "DeleteProduct", deleteProductRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateLeadSourceRspnMdl>> UpdateLeadSourceWithHttpMessagesAsync(UpdateLeadSourceRqstMdl updateLeadSourceRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateLeadSourceRspnMdl>("Sales", "UpdateLeadSource", updateLeadSourceRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetLeadSourceRspnMdl>> GetLeadSourceWithHttpMessagesAsync(GetLeadSourceRqstMdl getLeadSourceRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetLeadSourceRspnMdl>("Sales", "GetLeadSource", getLeadSourceRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetLeadSourceListWithHttpMessagesAsync(GetLeadSourceListRqstMdl getLeadSourceListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetLeadSourceList", getLeadSourceListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteLeadSourceRspnMdl>> DeleteLeadSourceWithHttpMessagesAsync(DeleteLeadSourceRqstMdl deleteLeadSourceRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteLeadSourceRspnMdl>("Sales", "DeleteLeadSource", deleteLeadSourceRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateIndustryRspnMdl>> UpdateIndustryWithHttpMessagesAsync(UpdateIndustryRqstMdl updateIndustryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateIndustryRspnMdl>("Sales", "UpdateIndustry", updateIndustryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetIndustryRspnMdl>> GetIndustryWithHttpMessagesAsync(GetIndustryRqstMdl getIndustryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetIndustryRspnMdl>("Sales", "GetIndustry", getIndustryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetIndustryListWithHttpMessagesAsync(GetIndustryListRqstMdl getIndustryListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetIndustryList", getIndustryListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteIndustryRspnMdl>> DeleteIndustryWithHttpMessagesAsync(DeleteIndustryRqstMdl deleteIndustryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteIndustryRspnMdl>("Sales", "DeleteIndustry", deleteIndustryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateStatusRspnMdl>> UpdateStatusWithHttpMessagesAsync(UpdateStatusRqstMdl updateStatusRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateStatusRspnMdl>("Sales", "UpdateStatus", updateStatusRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetStatusRspnMdl>> GetStatusWithHttpMessagesAsync(GetStatusRqstMdl getStatusRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetStatusRspnMdl>("Sales", "GetStatus", getStatusRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetStatusListWithHttpMessagesAsync(GetStatusListRqstMdl getStatusListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetStatusList", getStatusListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteStatusRspnMdl>> DeleteStatusWithHttpMessagesAsync(DeleteStatusRqstMdl deleteStatusRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteStatusRspnMdl>("Sales", "DeleteStatus", deleteStatusRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateStageRspnMdl>> UpdateStageWithHttpMessagesAsync(UpdateStageRqstMdl updateStageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateStageRspnMdl>("Sales", "UpdateStage", updateStageRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetStageRspnMdl>> GetStageWithHttpMessagesAsync(GetStageRqstMdl getStageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetStageRspnMdl>("Sales", "GetStage", getStageRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetStageListWithHttpMessagesAsync(GetStageListRqstMdl getStageListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetStageList", getStageListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteStageRspnMdl>> DeleteStageWithHttpMessagesAsync(DeleteStageRqstMdl deleteStageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteStageRspnMdl>("Sales", "DeleteStage", deleteStageRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSalesMasterWithHttpMessagesAsync(GetSalesMasterRqstMdl getSalesMasterRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSalesMaster", getSalesMasterRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateSettingsRspnMdl>> UpdateSettingsWithHttpMessagesAsync(UpdateSettingsRqstMdl updateSettingsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateSettingsRspnMdl>("Sales", "UpdateSettings", updateSettingsRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetSettingsRspnMdl>> GetSettingsWithHttpMessagesAsync(GetSettingsRqstMdl getSettingsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetSettingsRspnMdl>("Sales", "GetSettings", getSettingsRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateSaleLeadRspnMdl>> UpdateSaleLeadWithHttpMessagesAsync(UpdateSaleLeadRqstMdl updateSaleLeadRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateSaleLeadRspnMdl>("Sales", "UpdateSaleLead", updateSaleLeadRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateSaleLeadFollowUpRspnMdl>> UpdateSaleLeadFollowUpWithHttpMessagesAsync(UpdateSaleLeadFollowUpRqstMdl updateSaleLeadFollowUpRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateSaleLeadFollowUpRspnMdl>("Sales", "UpdateSaleLeadFollowUp", updateSaleLeadFollowUpRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetSaleLeadRspnMdl>> GetSaleLeadWithHttpMessagesAsync(GetSaleLeadRqstMdl getSaleLeadRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetSaleLeadRspnMdl>("Sales", "GetSaleLead", getSaleLeadRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadListWithHttpMessagesAsync(GetSaleLeadListRqstMdl getSaleLeadListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadList", getSaleLeadListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadList1WithHttpMessagesAsync(GetSaleLeadList1RqstMdl getSaleLeadList1RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadList1", getSaleLeadList1RqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetTodaySaleLeadListWithHttpMessagesAsync(GetTodaySaleLeadListRqstMdl getTodaySaleLeadListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetTodaySaleLeadList", getTodaySaleLeadListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadFollowupListWithHttpMessagesAsync(GetSaleLeadFollowupListRqstMdl getSaleLeadFollowupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadFollowupList", getSaleLeadFollowupListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadLogListWithHttpMessagesAsync(GetSaleLeadLogListRqstMdl getSaleLeadLogListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadLogList", getSaleLeadLogListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetOverdueSaleLeadListWithHttpMessagesAsync(GetOverdueSaleLeadListRqstMdl getOverdueSaleLeadListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetOverdueSaleLeadList", getOverdueSaleLeadListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadOwnerSummaryWithHttpMessagesAsync(GetSaleLeadOwnerSummaryRqstMdl getSaleLeadOwnerSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadOwnerSummary", getSaleLeadOwnerSummaryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadOwnerStatusSummaryWithHttpMessagesAsync(GetSaleLeadOwnerStatusSummaryRqstMdl getSaleLeadOwnerStatusSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadOwnerStatusSummary", getSaleLeadOwnerStatusSummaryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetProductWiseSaleLeadSummaryWithHttpMessagesAsync(GetProductWiseSaleLeadSummaryRqstMdl getProductWiseSaleLeadSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetProductWiseSaleLeadSummary", getProductWiseSaleLeadSummaryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadGroupWiseStatusSummaryWithHttpMessagesAsync(GetSaleLeadGroupWiseStatusSummaryRqstMdl getSaleLeadGroupWiseStatusSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetSaleLeadGroupWiseStatusSummary", getSaleLeadGroupWiseStatusSummaryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<string>> SendFCMMessageWithHttpMessagesAsync(SendFCMMessageRqstMdl sendFCMMessageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<string>("Sales", "SendFCMMessage", sendFCMMessageRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAutomobileTypeRspnMdl>> UpdateAutomobileTypeWithHttpMessagesAsync(UpdateAutomobileTypeRqstMdl updateAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAutomobileTypeRspnMdl>("Sales", "UpdateAutomobileType", updateAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAutomobileTypeRspnMdl>> GetAutomobileTypeWithHttpMessagesAsync(GetAutomobileTypeRqstMdl getAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAutomobileTypeRspnMdl>("Sales", "GetAutomobileType", getAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileTypeListWithHttpMessagesAsync(GetAutomobileTypeListRqstMdl getAutomobileTypeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAutomobileTypeList", getAutomobileTypeListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteAutomobileTypeRspnMdl>> DeleteAutomobileTypeWithHttpMessagesAsync(DeleteAutomobileTypeRqstMdl deleteAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteAutomobileTypeRspnMdl>("Sales", "DeleteAutomobileType", deleteAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAutomobileRspnMdl>> UpdateAutomobileWithHttpMessagesAsync(UpdateAutomobileRqstMdl updateAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAutomobileRspnMdl>("Sales", "UpdateAutomobile", updateAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAutomobileRspnMdl>> GetAutomobileWithHttpMessagesAsync(GetAutomobileRqstMdl getAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAutomobileRspnMdl>("Sales", "GetAutomobile", getAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileListWithHttpMessagesAsync(GetAutomobileListRqstMdl getAutomobileListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAutomobileList", getAutomobileListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteAutomobileRspnMdl>> DeleteAutomobileWithHttpMessagesAsync(DeleteAutomobileRqstMdl deleteAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteAutomobileRspnMdl>("Sales", "DeleteAutomobile", deleteAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileMasterWithHttpMessagesAsync(GetAutomobileMasterRqstMdl getAutomobileMasterRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAutomobileMaster", getAutomobileMasterRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateCategoryRspnMdl>> UpdateCategoryWithHttpMessagesAsync(UpdateCategoryRqstMdl updateCategoryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateCategoryRspnMdl>("Sales", "UpdateCategory", updateCategoryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetCategoryRspnMdl>> GetCategoryWithHttpMessagesAsync(GetCategoryRqstMdl getCategoryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetCategoryRspnMdl>("Sales", "GetCategory", getCategoryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetCategoryListWithHttpMessagesAsync(GetCategoryListRqstMdl getCategoryListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetCategoryList", getCategoryListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteCategoryRspnMdl>> DeleteCategoryWithHttpMessagesAsync(DeleteCategoryRqstMdl deleteCategoryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteCategoryRspnMdl>("Sales", "DeleteCategory", deleteCategoryRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAttributeRspnMdl>> UpdateAttributeWithHttpMessagesAsync(UpdateAttributeRqstMdl updateAttributeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAttributeRspnMdl>("Sales", "UpdateAttribute", updateAttributeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAttributeRspnMdl>> GetAttributeWithHttpMessagesAsync(GetAttributeRqstMdl getAttributeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAttributeRspnMdl>("Sales", "GetAttribute", getAttributeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeListWithHttpMessagesAsync(GetAttributeListRqstMdl getAttributeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAttributeList", getAttributeListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DeleteAttributeRspnMdl>> DeleteAttributeWithHttpMessagesAsync(DeleteAttributeRqstMdl deleteAttributeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DeleteAttributeRspnMdl>("Sales", "DeleteAttribute", deleteAttributeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAttributeValueRspnMdl>> UpdateAttributeValueWithHttpMessagesAsync(UpdateAttributeValueRqstMdl updateAttributeValueRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAttributeValueRspnMdl>("Sales", "UpdateAttributeValue", updateAttributeValueRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAttributeValueRspnMdl>> GetAttributeValueWithHttpMessagesAsync(GetAttributeValueRqstMdl getAttributeValueRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAttributeValueRspnMdl>("Sales", "GetAttributeValue", getAttributeValueRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeValueListWithHttpMessagesAsync(GetAttributeValueListRqstMdl getAttributeValueListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAttributeValueList", getAttributeValueListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateCategoryForAutomobileTypeRspnMdl>> UpdateCategoryForAutomobileTypeWithHttpMessagesAsync(UpdateCategoryForAutomobileTypeRqstMdl updateCategoryForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateCategoryForAutomobileTypeRspnMdl>("Sales", "UpdateCategoryForAutomobileType", updateCategoryForAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetCategoryForAutomobileTypeRspnMdl>> GetCategoryForAutomobileTypeWithHttpMessagesAsync(GetCategoryForAutomobileTypeRqstMdl getCategoryForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetCategoryForAutomobileTypeRspnMdl>("Sales", "GetCategoryForAutomobileType", getCategoryForAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetCategoryForAutomobileTypeListWithHttpMessagesAsync(GetCategoryForAutomobileTypeListRqstMdl getCategoryForAutomobileTypeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetCategoryForAutomobileTypeList", getCategoryForAutomobileTypeListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAttributeForAutomobileTypeRspnMdl>> UpdateAttributeForAutomobileTypeWithHttpMessagesAsync(UpdateAttributeForAutomobileTypeRqstMdl updateAttributeForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAttributeForAutomobileTypeRspnMdl>("Sales", "UpdateAttributeForAutomobileType", updateAttributeForAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAttributeForAutomobileTypeRspnMdl>> GetAttributeForAutomobileTypeWithHttpMessagesAsync(GetAttributeForAutomobileTypeRqstMdl getAttributeForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAttributeForAutomobileTypeRspnMdl>("Sales", "GetAttributeForAutomobileType", getAttributeForAutomobileTypeRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeForAutomobileTypeListWithHttpMessagesAsync(GetAttributeForAutomobileTypeListRqstMdl getAttributeForAutomobileTypeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAttributeForAutomobileTypeList", getAttributeForAutomobileTypeListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateCategoryForAutomobileRspnMdl>> UpdateCategoryForAutomobileWithHttpMessagesAsync(UpdateCategoryForAutomobileRqstMdl updateCategoryForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateCategoryForAutomobileRspnMdl>("Sales", "UpdateCategoryForAutomobile", updateCategoryForAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetCategoryForAutomobileRspnMdl>> GetCategoryForAutomobileWithHttpMessagesAsync(GetCategoryForAutomobileRqstMdl getCategoryForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetCategoryForAutomobileRspnMdl>("Sales", "GetCategoryForAutomobile", getCategoryForAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetCategoryForAutomobileListWithHttpMessagesAsync(GetCategoryForAutomobileListRqstMdl getCategoryForAutomobileListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetCategoryForAutomobileList", getCategoryForAutomobileListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<UpdateAttributeForAutomobileRspnMdl>> UpdateAttributeForAutomobileWithHttpMessagesAsync(UpdateAttributeForAutomobileRqstMdl updateAttributeForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<UpdateAttributeForAutomobileRspnMdl>("Sales", "UpdateAttributeForAutomobile", updateAttributeForAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<GetAttributeForAutomobileRspnMdl>> GetAttributeForAutomobileWithHttpMessagesAsync(GetAttributeForAutomobileRqstMdl getAttributeForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<GetAttributeForAutomobileRspnMdl>("Sales", "GetAttributeForAutomobile", getAttributeForAutomobileRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeForAutomobileListWithHttpMessagesAsync(GetAttributeForAutomobileListRqstMdl getAttributeForAutomobileListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAttributeForAutomobileList", getAttributeForAutomobileListRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileForAndroidWithHttpMessagesAsync(GetAutomobileForAndroidRqstMdl getAutomobileForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAutomobileForAndroid", getAutomobileForAndroidRqstMdl, customHeaders, cancellationToken);

        /// <inheritdoc/>
        public Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileListForAndroidWithHttpMessagesAsync(GetAutomobileListForAndroidRqstMdl getAutomobileListForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
            => Client.SendAsync<DataSetRspnMdl>("Sales", "GetAutomobileListForAndroid", getAutomobileListForAndroidRqstMdl, customHeaders, cancellationToken);
    }
}
