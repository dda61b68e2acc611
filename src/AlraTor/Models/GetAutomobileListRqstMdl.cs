using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileListRqstMdl
    /// </summary>
    public class GetAutomobileListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileListRqstMdl class.
        /// </summary>
        public GetAutomobileListRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileListRqstMdl class.
        /// </summary>
        public GetAutomobileListRqstMdl(string loginToken = null, int? pageSize = default(int?), int? startPage = default(int?), string automobile = null, string automobileType = null, string sort = null, string order = null)
        {
            // This class has the same shape and JSON keys as the Android list request. Changing
            // the key names in one does not change the other. Null paging values are sent as JSON
            // null, and Sort and Order are free text left to the service to interpret.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Automobile = automobile;
            AutomobileType = automobileType;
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
