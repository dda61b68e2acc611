using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for the lead counts per owner and status between StartDate and EndDate.
    /// </summary>
    public class GetSaleLeadOwnerStatusSummaryRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSaleLeadOwnerStatusSummaryRqstMdl class.
        /// </summary>
        public GetSaleLeadOwnerStatusSummaryRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSaleLeadOwnerStatusSummaryRqstMdl class.
        /// </summary>
        public GetSaleLeadOwnerStatusSummaryRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string startDate = default(string), string endDate = default(string), string organizationName = default(string), string groupName = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            OrganizationName = organizationName;
            GroupName = groupName;
            Sort = sort;
            Order = order;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets pageSize
        /// </summary>
        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        /// <summary>
        /// Gets or sets startPage
        /// </summary>
        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        /// <summary>
        /// Gets or sets startDate
        /// </summary>
        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// Gets or sets endDate
        /// </summary>
        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// Gets or sets organizationName
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Gets or sets groupName
        /// </summary>
        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets sort
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        /// <summary>
        /// Gets or sets order
        /// </summary>
        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
