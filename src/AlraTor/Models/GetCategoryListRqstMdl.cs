/*
 * Request body asking for a page of categories, optionally filtered by name and sorted, serialized
 * by Json.NET with key names fixed by the JsonProperty attributes.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetCategoryListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryListRqstMdl class.
        /// </summary>
        public GetCategoryListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetCategoryListRqstMdl class.
        /// </summary>
        public GetCategoryListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string categoryName = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            // Both paging values are nullable ints copied without checks, so a zero or negative
            // value is kept unchanged.
            PageSize = pageSize;
            StartPage = startPage;
            CategoryName = categoryName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        /// <summary>
        /// CategoryName is a text filter kept as given, with no trimming or case change here.
        /// </summary>
        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// Sort and Order travel as free text, and this class does not restrict them to any set of
        /// column names or directions.
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
