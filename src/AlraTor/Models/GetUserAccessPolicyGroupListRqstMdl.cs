using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a paged list of access-policy groups, filtered only by GroupName.
    /// </summary>
    public class GetUserAccessPolicyGroupListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GetUserAccessPolicyGroupListRqstMdl class.
        /// </summary>
        public GetUserAccessPolicyGroupListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the
        /// GetUserAccessPolicyGroupListRqstMdl class.
        /// </summary>
        public GetUserAccessPolicyGroupListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string groupName = default(string), string sort = default(string), string order = default(string))
        {
            // PageSize and StartPage are serialized as JSON nulls when they are unset. Sort and
            // Order are passed through without checking.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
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
