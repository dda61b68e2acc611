/*
 * Request body for a paged, filtered and sorted list of automobile-type categories, serialized by
 * Json.NET. Each property maps to a fixed key through its JsonProperty attribute, and the login
 * token travels in the body with the filter values.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetCategoryForAutomobileTypeListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GetCategoryForAutomobileTypeListRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileTypeListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the
        /// GetCategoryForAutomobileTypeListRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileTypeListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string automobileType = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            // PageSize and StartPage are nullable, so leaving either unset keeps it null rather
            // than 0. No range check is made on either value here.
            PageSize = pageSize;
            StartPage = startPage;
            AutomobileType = automobileType;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { get; set; }

        /// <summary>
        /// Sort and Order are free strings with no check against allowed values, so whatever text
        /// is set goes out as is.
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
