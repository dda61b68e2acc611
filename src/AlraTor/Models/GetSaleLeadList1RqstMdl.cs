using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a paged list of sales leads with the same filters as GetSaleLeadListRqstMdl, plus the lead
    /// owner's name and the lead source's name (for example "Service" or "Complaint").
    /// </summary>
    public class GetSaleLeadList1RqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSaleLeadList1RqstMdl class.
        /// </summary>
        public GetSaleLeadList1RqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSaleLeadList1RqstMdl class.
        /// </summary>
        public GetSaleLeadList1RqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string startDate = default(string), string endDate = default(string), string organizationName = default(string), string groupName = default(string), string assigned = default(string), bool? includeTeam = default(bool?), string status = default(string), string product = default(string), string email = default(string), string mobile = default(string), string contactName = default(string), string city = default(string), string company = default(string), string sort = default(string), string order = default(string), string leadOwner = default(string), string leadSource = default(string))
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            OrganizationName = organizationName;
            GroupName = groupName;
            Assigned = assigned;
            IncludeTeam = includeTeam;
            Status = status;
            Product = product;
            Email = email;
            Mobile = mobile;
            ContactName = contactName;
            City = city;
            Company = company;
            Sort = sort;
            Order = order;
            LeadOwner = leadOwner;
            LeadSource = leadSource;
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
        /// Gets or sets assigned
        /// </summary>
        [JsonProperty(PropertyName = "Assigned")]
        public string Assigned { get; set; }

        /// <summary>
        /// Gets or sets includeTeam
        /// </summary>
        [JsonProperty(PropertyName = "IncludeTeam")]
        public bool? IncludeTeam { get; set; }

        /// <summary>
        /// Gets or sets status
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets product
        /// </summary>
        [JsonProperty(PropertyName = "Product")]
        public string Product { get; set; }

        /// <summary>
        /// Gets or sets email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets mobile
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets contactName
        /// </summary>
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets company
        /// </summary>
        [JsonProperty(PropertyName = "Company")]
        public string Company { get; set; }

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

        /// <summary>
        /// Gets or sets leadOwner
        /// </summary>
        [JsonProperty(PropertyName = "LeadOwner")]
        public string LeadOwner { get; set; }

        /// <summary>
        /// Gets or sets leadSource
        /// </summary>
        [JsonProperty(PropertyName = "LeadSource")]
        public string LeadSource { get; set; }

    }
}
