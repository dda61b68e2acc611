using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetCategoryForAutomobileListRqstMdl
    /// </summary>
    public class GetCategoryForAutomobileListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileListRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileListRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileListRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileListRqstMdl(string loginToken = null, int? pageSize = default(int?), int? startPage = default(int?), string automobile = null, string sort = null, string order = null)
        {
            // Paging and sort values pass through unchecked, and null values are sent as JSON
            // null. Automobile here is a text filter, not an ID. Sort and Order must match names
            // the service understands, because nothing here restricts them.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Automobile = automobile;
            Sort = sort;
            Order = order;
        }

        /// <summary>
        /// LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// PageSize
        /// </summary>
        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        /// <summary>
        /// StartPage
        /// </summary>
        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        /// <summary>
        /// Automobile
        /// </summary>
        [JsonProperty(PropertyName = "Automobile")]
        public string Automobile { get; set; }

        /// <summary>
        /// Sort
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        /// <summary>
        /// Order
        /// </summary>
        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }
}
