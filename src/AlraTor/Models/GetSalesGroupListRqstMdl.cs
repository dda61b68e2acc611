using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a paged list of sales groups.
    /// </summary>
    public class GetSalesGroupListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSalesGroupListRqstMdl class.
        /// </summary>
        public GetSalesGroupListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSalesGroupListRqstMdl class.
        /// </summary>
        public GetSalesGroupListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string organization = default(string), string groupName = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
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
        /// Gets or sets organization
        /// </summary>
        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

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
