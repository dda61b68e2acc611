using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one industry, identified by IndustryID.
    /// </summary>
    public class GetIndustryRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetIndustryRqstMdl class.
        /// </summary>
        public GetIndustryRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetIndustryRqstMdl class.
        /// </summary>
        public GetIndustryRqstMdl(string loginToken = default(string), int? industryID = default(int?))
        {
            // IndustryID defaults to null and must be set to select an industry.
            LoginToken = loginToken;
            IndustryID = industryID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { get; set; }

    }
}
