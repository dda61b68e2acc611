using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeValueListRqstMdl
    /// </summary>
    public class GetAttributeValueListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeValueListRqstMdl class.
        /// </summary>
        public GetAttributeValueListRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeValueListRqstMdl class.
        /// </summary>
        public GetAttributeValueListRqstMdl(string loginToken = null, int? pageSize = default(int?), int? startPage = default(int?), string attributeName = null, string categoryName = null, string sort = null, string order = null)
        {
            // Nothing is validated here. Null paging or filter values are sent as JSON null, and
            // Sort and Order strings are forwarded exactly as given, so they must match what the
            // service accepts.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            AttributeName = attributeName;
            CategoryName = categoryName;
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
        /// AttributeName
        /// </summary>
        [JsonProperty(PropertyName = "AttributeName")]
        public string AttributeName { get; set; }

        /// <summary>
        /// CategoryName
        /// </summary>
        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { get; set; }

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
