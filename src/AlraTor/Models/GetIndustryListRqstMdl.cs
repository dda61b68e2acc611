/*
 * Request body for a page of industries, optionally narrowed by organization and industry name and
 * then sorted. Json.NET serializes it under the keys named in the JsonProperty attributes.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetIndustryListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetIndustryListRqstMdl class.
        /// </summary>
        public GetIndustryListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetIndustryListRqstMdl class.
        /// </summary>
        public GetIndustryListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string organization = default(string), string industryName = default(string), string sort = default(string), string order = default(string))
        {
            // Every parameter defaults to null, so new GetIndustryListRqstMdl(loginToken: "t",
            // pageSize: 10) leaves StartPage, both filters and the sort fields null.
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
            IndustryName = industryName;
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
        /// Organization here is a text filter. GetIndustryRspnMdl also carries an OrganizationID,
        /// but this request sends only the text.
        /// </summary>
        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        [JsonProperty(PropertyName = "IndustryName")]
        public string IndustryName { get; set; }

        /// <summary>
        /// Sort and Order are unchecked strings.
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
