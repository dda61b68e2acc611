namespace AlraTor
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Rest;
    using Models;

    /// <summary>
    /// The Sales operations group: the operations that SalesExtensions.cs calls.
    /// </summary>
    public partial interface ISales
    {
        /// <summary>
        /// nUpdateProduct
        /// </summary>
        /// <param name='updateProductRqstMdl'>
        /// Product Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateProductRspnMdl>> UpdateProductWithHttpMessagesAsync(UpdateProductRqstMdl updateProductRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetProduct
        /// </summary>
        /// <param name='getProductRqstMdl'>
        /// Product Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetProductRspnMdl>> GetProductWithHttpMessagesAsync(GetProductRqstMdl getProductRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetProductList
        /// </summary>
        /// <param name='getProductListRqstMdl'>
        /// Product Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetProductListWithHttpMessagesAsync(GetProductListRqstMdl getProductListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteProduct
        /// </summary>
        /// <param name='deleteProductRqstMdl'>
        /// Product Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteProductRspnMdl>> DeleteProductWithHttpMessagesAsync(DeleteProductRqstMdl deleteProductRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateLeadSource
        /// </summary>
        /// <param name='updateLeadSourceRqstMdl'>
        /// Lead Source Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateLeadSourceRspnMdl>> UpdateLeadSourceWithHttpMessagesAsync(UpdateLeadSourceRqstMdl updateLeadSourceRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetLeadSource
        /// </summary>
        /// <param name='getLeadSourceRqstMdl'>
        /// Lead Source Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetLeadSourceRspnMdl>> GetLeadSourceWithHttpMessagesAsync(GetLeadSourceRqstMdl getLeadSourceRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetLeadSourceList
        /// </summary>
        /// <param name='getLeadSourceListRqstMdl'>
        /// Lead Source Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetLeadSourceListWithHttpMessagesAsync(GetLeadSourceListRqstMdl getLeadSourceListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteLeadSource
        /// </summary>
        /// <param name='deleteLeadSourceRqstMdl'>
        /// Lead Source Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteLeadSourceRspnMdl>> DeleteLeadSourceWithHttpMessagesAsync(DeleteLeadSourceRqstMdl deleteLeadSourceRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateIndustry
        /// </summary>
        /// <param name='updateIndustryRqstMdl'>
        /// Industry Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateIndustryRspnMdl>> UpdateIndustryWithHttpMessagesAsync(UpdateIndustryRqstMdl updateIndustryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetIndustry
        /// </summary>
        /// <param name='getIndustryRqstMdl'>
        /// Industry Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetIndustryRspnMdl>> GetIndustryWithHttpMessagesAsync(GetIndustryRqstMdl getIndustryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetIndustryList
        /// </summary>
        /// <param name='getIndustryListRqstMdl'>
        /// Industry Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetIndustryListWithHttpMessagesAsync(GetIndustryListRqstMdl getIndustryListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteIndustry
        /// </summary>
        /// <param name='deleteIndustryRqstMdl'>
        /// Industry Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteIndustryRspnMdl>> DeleteIndustryWithHttpMessagesAsync(DeleteIndustryRqstMdl deleteIndustryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateStatus
        /// </summary>
        /// <param name='updateStatusRqstMdl'>
        /// Status Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateStatusRspnMdl>> UpdateStatusWithHttpMessagesAsync(UpdateStatusRqstMdl updateStatusRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetStatus
        /// </summary>
        /// <param name='getStatusRqstMdl'>
        /// Status Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetStatusRspnMdl>> GetStatusWithHttpMessagesAsync(GetStatusRqstMdl getStatusRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetStatusList
        /// </summary>
        /// <param name='getStatusListRqstMdl'>
        /// Status Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetStatusListWithHttpMessagesAsync(GetStatusListRqstMdl getStatusListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteStatus
        /// </summary>
        /// <param name='deleteStatusRqstMdl'>
        /// Status Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteStatusRspnMdl>> DeleteStatusWithHttpMessagesAsync(DeleteStatusRqstMdl deleteStatusRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateStage
        /// </summary>
        /// <param name='updateStageRqstMdl'>
        /// Stage Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateStageRspnMdl>> UpdateStageWithHttpMessagesAsync(UpdateStageRqstMdl updateStageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetStage
        /// </summary>
        /// <param name='getStageRqstMdl'>
        /// Stage Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetStageRspnMdl>> GetStageWithHttpMessagesAsync(GetStageRqstMdl getStageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetStageList
        /// </summary>
        /// <param name='getStageListRqstMdl'>
        /// Stage Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetStageListWithHttpMessagesAsync(GetStageListRqstMdl getStageListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteStage
        /// </summary>
        /// <param name='deleteStageRqstMdl'>
        /// Stage Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteStageRspnMdl>> DeleteStageWithHttpMessagesAsync(DeleteStageRqstMdl deleteStageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSalesMaster
        /// </summary>
        /// <param name='getSalesMasterRqstMdl'>
        /// Sales Master Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSalesMasterWithHttpMessagesAsync(GetSalesMasterRqstMdl getSalesMasterRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateSettings
        /// </summary>
        /// <param name='updateSettingsRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateSettingsRspnMdl>> UpdateSettingsWithHttpMessagesAsync(UpdateSettingsRqstMdl updateSettingsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSettings
        /// </summary>
        /// <param name='getSettingsRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetSettingsRspnMdl>> GetSettingsWithHttpMessagesAsync(GetSettingsRqstMdl getSettingsRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateSaleLead
        /// </summary>
        /// <param name='updateSaleLeadRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateSaleLeadRspnMdl>> UpdateSaleLeadWithHttpMessagesAsync(UpdateSaleLeadRqstMdl updateSaleLeadRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateSaleLeadFollowUp
        /// </summary>
        /// <param name='updateSaleLeadFollowUpRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateSaleLeadFollowUpRspnMdl>> UpdateSaleLeadFollowUpWithHttpMessagesAsync(UpdateSaleLeadFollowUpRqstMdl updateSaleLeadFollowUpRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLead
        /// </summary>
        /// <param name='getSaleLeadRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetSaleLeadRspnMdl>> GetSaleLeadWithHttpMessagesAsync(GetSaleLeadRqstMdl getSaleLeadRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadList
        /// </summary>
        /// <param name='getSaleLeadListRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadListWithHttpMessagesAsync(GetSaleLeadListRqstMdl getSaleLeadListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadList1
        /// </summary>
        /// <param name='getSaleLeadList1RqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadList1WithHttpMessagesAsync(GetSaleLeadList1RqstMdl getSaleLeadList1RqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetTodaySaleLeadList
        /// </summary>
        /// <param name='getTodaySaleLeadListRqstMdl'>
        /// Page 1.3 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetTodaySaleLeadListWithHttpMessagesAsync(GetTodaySaleLeadListRqstMdl getTodaySaleLeadListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadFollowupList
        /// </summary>
        /// <param name='getSaleLeadFollowupListRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadFollowupListWithHttpMessagesAsync(GetSaleLeadFollowupListRqstMdl getSaleLeadFollowupListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadLogList
        /// </summary>
        /// <param name='getSaleLeadLogListRqstMdl'>
        /// Page 1.2 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadLogListWithHttpMessagesAsync(GetSaleLeadLogListRqstMdl getSaleLeadLogListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetOverdueSaleLeadList
        /// </summary>
        /// <param name='getOverdueSaleLeadListRqstMdl'>
        /// Page 1.3 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetOverdueSaleLeadListWithHttpMessagesAsync(GetOverdueSaleLeadListRqstMdl getOverdueSaleLeadListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadOwnerSummary
        /// </summary>
        /// <param name='getSaleLeadOwnerSummaryRqstMdl'>
        /// Page 1.3 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadOwnerSummaryWithHttpMessagesAsync(GetSaleLeadOwnerSummaryRqstMdl getSaleLeadOwnerSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadOwnerStatusSummary
        /// </summary>
        /// <param name='getSaleLeadOwnerStatusSummaryRqstMdl'>
        /// Page 1.3 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadOwnerStatusSummaryWithHttpMessagesAsync(GetSaleLeadOwnerStatusSummaryRqstMdl getSaleLeadOwnerStatusSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetProductWiseSaleLeadSummary
        /// </summary>
        /// <param name='getProductWiseSaleLeadSummaryRqstMdl'>
        /// Page 1.3 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetProductWiseSaleLeadSummaryWithHttpMessagesAsync(GetProductWiseSaleLeadSummaryRqstMdl getProductWiseSaleLeadSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetSaleLeadGroupWiseStatusSummary
        /// </summary>
        /// <param name='getSaleLeadGroupWiseStatusSummaryRqstMdl'>
        /// Page 1.3 Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetSaleLeadGroupWiseStatusSummaryWithHttpMessagesAsync(GetSaleLeadGroupWiseStatusSummaryRqstMdl getSaleLeadGroupWiseStatusSummaryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nSendFCMMessage
        /// </summary>
        /// <param name='sendFCMMessageRqstMdl'>
        /// SendFCMMessage ReqstMdl
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<string>> SendFCMMessageWithHttpMessagesAsync(SendFCMMessageRqstMdl sendFCMMessageRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateAutomobileType
        /// </summary>
        /// <param name='updateAutomobileTypeRqstMdl'>
        /// Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAutomobileTypeRspnMdl>> UpdateAutomobileTypeWithHttpMessagesAsync(UpdateAutomobileTypeRqstMdl updateAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobileType
        /// </summary>
        /// <param name='getAutomobileTypeRqstMdl'>
        /// Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAutomobileTypeRspnMdl>> GetAutomobileTypeWithHttpMessagesAsync(GetAutomobileTypeRqstMdl getAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobileTypeList
        /// </summary>
        /// <param name='getAutomobileTypeListRqstMdl'>
        /// Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileTypeListWithHttpMessagesAsync(GetAutomobileTypeListRqstMdl getAutomobileTypeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteAutomobileType
        /// </summary>
        /// <param name='deleteAutomobileTypeRqstMdl'>
        /// Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteAutomobileTypeRspnMdl>> DeleteAutomobileTypeWithHttpMessagesAsync(DeleteAutomobileTypeRqstMdl deleteAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateAutomobile
        /// </summary>
        /// <param name='updateAutomobileRqstMdl'>
        /// Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAutomobileRspnMdl>> UpdateAutomobileWithHttpMessagesAsync(UpdateAutomobileRqstMdl updateAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobile
        /// </summary>
        /// <param name='getAutomobileRqstMdl'>
        /// Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAutomobileRspnMdl>> GetAutomobileWithHttpMessagesAsync(GetAutomobileRqstMdl getAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobileList
        /// </summary>
        /// <param name='getAutomobileListRqstMdl'>
        /// Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileListWithHttpMessagesAsync(GetAutomobileListRqstMdl getAutomobileListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteAutomobile
        /// </summary>
        /// <param name='deleteAutomobileRqstMdl'>
        /// Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteAutomobileRspnMdl>> DeleteAutomobileWithHttpMessagesAsync(DeleteAutomobileRqstMdl deleteAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobileMaster
        /// </summary>
        /// <param name='getAutomobileMasterRqstMdl'>
        /// Automobile Master Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileMasterWithHttpMessagesAsync(GetAutomobileMasterRqstMdl getAutomobileMasterRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateCategory
        /// </summary>
        /// <param name='updateCategoryRqstMdl'>
        /// Category Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateCategoryRspnMdl>> UpdateCategoryWithHttpMessagesAsync(UpdateCategoryRqstMdl updateCategoryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetCategory
        /// </summary>
        /// <param name='getCategoryRqstMdl'>
        /// Category Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetCategoryRspnMdl>> GetCategoryWithHttpMessagesAsync(GetCategoryRqstMdl getCategoryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetCategoryList
        /// </summary>
        /// <param name='getCategoryListRqstMdl'>
        /// Category Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetCategoryListWithHttpMessagesAsync(GetCategoryListRqstMdl getCategoryListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteCategory
        /// </summary>
        /// <param name='deleteCategoryRqstMdl'>
        /// Category Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteCategoryRspnMdl>> DeleteCategoryWithHttpMessagesAsync(DeleteCategoryRqstMdl deleteCategoryRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateAttribute
        /// </summary>
        /// <param name='updateAttributeRqstMdl'>
        /// Attribute Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAttributeRspnMdl>> UpdateAttributeWithHttpMessagesAsync(UpdateAttributeRqstMdl updateAttributeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttribute
        /// </summary>
        /// <param name='getAttributeRqstMdl'>
        /// Attribute Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAttributeRspnMdl>> GetAttributeWithHttpMessagesAsync(GetAttributeRqstMdl getAttributeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeList
        /// </summary>
        /// <param name='getAttributeListRqstMdl'>
        /// Attribute Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeListWithHttpMessagesAsync(GetAttributeListRqstMdl getAttributeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nDeleteAttribute
        /// </summary>
        /// <param name='deleteAttributeRqstMdl'>
        /// Attribute Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DeleteAttributeRspnMdl>> DeleteAttributeWithHttpMessagesAsync(DeleteAttributeRqstMdl deleteAttributeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateAttributeValue
        /// </summary>
        /// <param name='updateAttributeValueRqstMdl'>
        /// Attribute Value Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAttributeValueRspnMdl>> UpdateAttributeValueWithHttpMessagesAsync(UpdateAttributeValueRqstMdl updateAttributeValueRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeValue
        /// </summary>
        /// <param name='getAttributeValueRqstMdl'>
        /// Attribute Value Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAttributeValueRspnMdl>> GetAttributeValueWithHttpMessagesAsync(GetAttributeValueRqstMdl getAttributeValueRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeValueList
        /// </summary>
        /// <param name='getAttributeValueListRqstMdl'>
        /// Attribute Value Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeValueListWithHttpMessagesAsync(GetAttributeValueListRqstMdl getAttributeValueListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateCategoryForAutomobileType
        /// </summary>
        /// <param name='updateCategoryForAutomobileTypeRqstMdl'>
        /// Category For Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateCategoryForAutomobileTypeRspnMdl>> UpdateCategoryForAutomobileTypeWithHttpMessagesAsync(UpdateCategoryForAutomobileTypeRqstMdl updateCategoryForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetCategoryForAutomobileType
        /// </summary>
        /// <param name='getCategoryForAutomobileTypeRqstMdl'>
        /// Category For Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetCategoryForAutomobileTypeRspnMdl>> GetCategoryForAutomobileTypeWithHttpMessagesAsync(GetCategoryForAutomobileTypeRqstMdl getCategoryForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetCategoryForAutomobileTypeList
        /// </summary>
        /// <param name='getCategoryForAutomobileTypeListRqstMdl'>
        /// Category For Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetCategoryForAutomobileTypeListWithHttpMessagesAsync(GetCategoryForAutomobileTypeListRqstMdl getCategoryForAutomobileTypeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateAttributeForAutomobileType
        /// </summary>
        /// <param name='updateAttributeForAutomobileTypeRqstMdl'>
        /// Attribute For Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAttributeForAutomobileTypeRspnMdl>> UpdateAttributeForAutomobileTypeWithHttpMessagesAsync(UpdateAttributeForAutomobileTypeRqstMdl updateAttributeForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeForAutomobileType
        /// </summary>
        /// <param name='getAttributeForAutomobileTypeRqstMdl'>
        /// Attribute For Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAttributeForAutomobileTypeRspnMdl>> GetAttributeForAutomobileTypeWithHttpMessagesAsync(GetAttributeForAutomobileTypeRqstMdl getAttributeForAutomobileTypeRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeForAutomobileTypeList
        /// </summary>
        /// <param name='getAttributeForAutomobileTypeListRqstMdl'>
        /// Attribute For Automobile Type Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeForAutomobileTypeListWithHttpMessagesAsync(GetAttributeForAutomobileTypeListRqstMdl getAttributeForAutomobileTypeListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateCategoryForAutomobile
        /// </summary>
        /// <param name='updateCategoryForAutomobileRqstMdl'>
        /// Category For Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateCategoryForAutomobileRspnMdl>> UpdateCategoryForAutomobileWithHttpMessagesAsync(UpdateCategoryForAutomobileRqstMdl updateCategoryForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetCategoryForAutomobile
        /// </summary>
        /// <param name='getCategoryForAutomobileRqstMdl'>
        /// Category For Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetCategoryForAutomobileRspnMdl>> GetCategoryForAutomobileWithHttpMessagesAsync(GetCategoryForAutomobileRqstMdl getCategoryForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetCategoryForAutomobileList
        /// </summary>
        /// <param name='getCategoryForAutomobileListRqstMdl'>
        /// Category For Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetCategoryForAutomobileListWithHttpMessagesAsync(GetCategoryForAutomobileListRqstMdl getCategoryForAutomobileListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nUpdateAttributeForAutomobile
        /// </summary>
        /// <param name='updateAttributeForAutomobileRqstMdl'>
        /// Attribute For Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<UpdateAttributeForAutomobileRspnMdl>> UpdateAttributeForAutomobileWithHttpMessagesAsync(UpdateAttributeForAutomobileRqstMdl updateAttributeForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeForAutomobile
        /// </summary>
        /// <param name='getAttributeForAutomobileRqstMdl'>
        /// Attribute For Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<GetAttributeForAutomobileRspnMdl>> GetAttributeForAutomobileWithHttpMessagesAsync(GetAttributeForAutomobileRqstMdl getAttributeForAutomobileRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAttributeForAutomobileList
        /// </summary>
        /// <param name='getAttributeForAutomobileListRqstMdl'>
        /// Attribute For Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAttributeForAutomobileListWithHttpMessagesAsync(GetAttributeForAutomobileListRqstMdl getAttributeForAutomobileListRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobileForAndroid
        /// </summary>
        /// <param name='getAutomobileForAndroidRqstMdl'>
        /// Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileForAndroidWithHttpMessagesAsync(GetAutomobileForAndroidRqstMdl getAutomobileForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// nGetAutomobileListForAndroid
        /// </summary>
        /// <param name='getAutomobileListForAndroidRqstMdl'>
        /// Automobile Request Model
        /// </param>
        /// <param name='customHeaders'>
        /// Headers added to the request.
        /// </param>
        /// <param name='cancellationToken'>
        /// The cancellation token.
        /// </param>
        Task<HttpOperationResponse<DataSetRspnMdl>> GetAutomobileListForAndroidWithHttpMessagesAsync(GetAutomobileListForAndroidRqstMdl getAutomobileListForAndroidRqstMdl, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
    }
}
