using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a paged list of stages. PageSize and StartPage are nullable, and when left null
    /// Newtonsoft.Json writes them as explicit JSON nulls by default rather than omitting them.
    /// What the service does with those nulls is up to the service.
    /// </summary>
    public class GetStageListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetStageListRqstMdl class.
        /// </summary>
        public GetStageListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetStageListRqstMdl class.
        /// </summary>
        public GetStageListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string organization = default(string), string stageName = default(string), string sort = default(string), string order = default(string))
        {
            // Sort and Order are free text passed through as given, and nothing here checks them
            // against the field names the service accepts. The Organization and StageName filters
            // are likewise sent unchanged.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
            StageName = stageName;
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
        /// Gets or sets stageName
        /// </summary>
        [JsonProperty(PropertyName = "StageName")]
        public string StageName { get; set; }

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
