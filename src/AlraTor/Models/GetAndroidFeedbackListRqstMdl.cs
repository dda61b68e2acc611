using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAndroidFeedbackListRqstMdl
    /// </summary>
    public class GetAndroidFeedbackListRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAndroidFeedbackListRqstMdl() { }
        /// <summary>
        /// Paging, filter and sort values are all optional and are sent as JSON null when omitted,
        /// leaving their interpretation to the server. StartDate and EndDate are plain strings, so
        /// the caller must format them as the server expects; nothing here validates them. Sort and
        /// Order are free text and are passed through unchecked. PageSize and StartPage are not
        /// range-checked, so zero or negative values reach the server as given.
        /// </summary>
        public GetAndroidFeedbackListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string startDate = default(string), string endDate = default(string), string userName = default(string), string sort = default(string), string order = default(string))
        { this.LoginToken = loginToken; this.PageSize = pageSize; this.StartPage = startPage; this.StartDate = startDate; this.EndDate = endDate; this.UserName = userName; this.Sort = sort; this.Order = order; }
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
        /// Gets or Sets StartDate
        /// </summary>
        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { set; get; }

        /// <summary>
        /// Gets or Sets EndDate
        /// </summary>
        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { set; get; }

        /// <summary>
        /// Gets or Sets UserName
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { set; get; }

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
