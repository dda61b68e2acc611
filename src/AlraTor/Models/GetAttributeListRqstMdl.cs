using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeListRqstMdl
    /// </summary>
    public class GetAttributeListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeListRqstMdl class.
        /// </summary>
        public GetAttributeListRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeListRqstMdl class.
        /// </summary>
        public GetAttributeListRqstMdl(string loginToken = null, int? pageSize = default(int?), int? startPage = default(int?), string attributeName = null, string categoryName = null, string sort = null, string order = null)
        {
            // This class has the same shape and keys as the attribute value list request. Paging
            // values are not range-checked, and nulls go out as JSON null. AttributeName and
            // CategoryName are text filters.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            AttributeName = attributeName;
            CategoryName = categoryName;
            Sort = sort;
            // Order and Sort are free text that the service interprets.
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
