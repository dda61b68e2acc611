using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a paged list of statuses, with the same shape as the stage list request but
    /// filtered by StatusName. Any change to the paging or sorting fields should be made in both.
    /// </summary>
    public class GetStatusListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetStatusListRqstMdl class.
        /// </summary>
        public GetStatusListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetStatusListRqstMdl class.
        /// </summary>
        public GetStatusListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string organization = default(string), string statusName = default(string), string sort = default(string), string order = default(string))
        {
            // When PageSize and StartPage are null they are serialized as JSON nulls. Sort and
            // Order are passed through without checking.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
            StatusName = statusName;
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
        /// Gets or sets statusName
        /// </summary>
        [JsonProperty(PropertyName = "StatusName")]
        public string StatusName { get; set; }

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
