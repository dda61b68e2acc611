using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileTypeListRqstMdl
    /// </summary>
    public class GetAttributeForAutomobileTypeListRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAttributeForAutomobileTypeListRqstMdl() { }
        /// <summary>
        /// All paging and sort values are optional and go out as JSON null when omitted.
        /// AutomobileType is a string filter, not an ID. PageSize and StartPage are not
        /// range-checked here. Sort and Order pass through unchecked, so the server decides which
        /// values are accepted.
        /// </summary>
        public GetAttributeForAutomobileTypeListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string automobileType = default(string), string sort = default(string), string order = default(string))
        { this.LoginToken = loginToken; this.PageSize = pageSize; this.StartPage = startPage; this.AutomobileType = automobileType; this.Sort = sort; this.Order = order; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets PageSize
        /// </summary>
        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { set; get; }

        /// <summary>
        /// Gets or Sets StartPage
        /// </summary>
        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { set; get; }

        /// <summary>
        /// Gets or Sets AutomobileType
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { set; get; }

        /// <summary>
        /// Gets or Sets Sort
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { set; get; }

        /// <summary>
        /// Gets or Sets Order
        /// </summary>
        [JsonProperty(PropertyName = "Order")]
        public string Order { set; get; }
    }
}
