using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a paged user list, filtered by name, email or mobile.
    /// </summary>
    public class GetUserListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetUserListRqstMdl class.
        /// </summary>
        public GetUserListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetUserListRqstMdl class.
        /// </summary>
        public GetUserListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string userName = default(string), string userEmail = default(string), string userMobile = default(string), string sort = default(string), string order = default(string))
        {
            // Every filter left null is sent as JSON null. The service decides whether null means
            // no filter.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            UserName = userName;
            UserEmail = userEmail;
            UserMobile = userMobile;
            // Sort and Order are passed through without checking.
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
        /// Gets or sets userName
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets userEmail
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets userMobile
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { get; set; }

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
