using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileListRqstMdl
    /// </summary>
    public class GetAttributeForAutomobileListRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAttributeForAutomobileListRqstMdl() { }
        /// <summary>
        /// All paging and sort values are optional and go out as JSON null when omitted. Automobile
        /// is a string filter, not an ID. PageSize and StartPage are not range-checked here. Sort
        /// and Order are passed through unchecked, so their accepted values are up to the server.
        /// </summary>
        public GetAttributeForAutomobileListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string automobile = default(string), string sort = default(string), string order = default(string))
        { this.LoginToken = loginToken; this.PageSize = pageSize; this.StartPage = startPage; this.Automobile = automobile; this.Sort = sort; this.Order = order; }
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
        /// Gets or Sets Automobile
        /// </summary>
        [JsonProperty(PropertyName = "Automobile")]
        public string Automobile { set; get; }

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
