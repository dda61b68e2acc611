/*
 * Request body for a page of lead sources, optionally filtered by organization and lead source
 * name and then sorted. Json.NET serializes it with the key names set in the JsonProperty
 * attributes. The class has no logic, and values go out as assigned.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetLeadSourceListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetLeadSourceListRqstMdl class.
        /// </summary>
        public GetLeadSourceListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetLeadSourceListRqstMdl class.
        /// </summary>
        public GetLeadSourceListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string organization = default(string), string leadSourceName = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            // Neither paging value is checked, so a zero or negative number is kept unchanged and
            // an unset one stays null.
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
            LeadSourceName = leadSourceName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        /// <summary>
        /// LeadSourceName is a free-text filter, kept exactly as given.
        /// </summary>
        [JsonProperty(PropertyName = "LeadSourceName")]
        public string LeadSourceName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        /// <summary>
        /// Order is a free string, and nothing here limits it to particular directions.
        /// </summary>
        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
