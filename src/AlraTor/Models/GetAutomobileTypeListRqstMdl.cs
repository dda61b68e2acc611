using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileTypeListRqstMdl
    /// </summary>
    public class GetAutomobileTypeListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileTypeListRqstMdl class.
        /// </summary>
        public GetAutomobileTypeListRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileTypeListRqstMdl class.
        /// </summary>
        public GetAutomobileTypeListRqstMdl(string loginToken = null, int? pageSize = default(int?), int? startPage = default(int?), string automobileType = null, string sort = null, string order = null)
        {
            // No bounds are checked. A PageSize or StartPage of zero or below is sent as given,
            // and left-out values go out as JSON null. AutomobileType is a text filter, unlike the
            // integer ID used when fetching a single type.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            AutomobileType = automobileType;
            Sort = sort;
            // Sort and Order are free strings that are forwarded unchecked.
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
