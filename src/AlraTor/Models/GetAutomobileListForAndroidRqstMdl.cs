using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileListForAndroidRqstMdl
    /// </summary>
    public class GetAutomobileListForAndroidRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileListForAndroidRqstMdl class.
        /// </summary>
        public GetAutomobileListForAndroidRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileListForAndroidRqstMdl class.
        /// </summary>
        public GetAutomobileListForAndroidRqstMdl(string loginToken = null, int? pageSize = default(int?), int? startPage = default(int?), string automobile = null, string automobileType = null, string sort = null, string order = null)
        {
            // Paging, filter and sort values are passed through unchecked. A null PageSize or
            // StartPage is sent as JSON null rather than 0, and the service decides what that
            // means. Sort and Order are free text and must match names the service accepts.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Automobile = automobile;
            AutomobileType = automobileType;
            Sort = sort;
            // Order is a raw string. No values are enforced here, so a typo reaches the service
            // unchanged.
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
        /// AutomobileType
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { get; set; }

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
