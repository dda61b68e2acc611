using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one lead source, identified by LeadSourceID.
    /// </summary>
    public class GetLeadSourceRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetLeadSourceRqstMdl class.
        /// </summary>
        public GetLeadSourceRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetLeadSourceRqstMdl class.
        /// </summary>
        public GetLeadSourceRqstMdl(string loginToken = default(string), int? leadSourceID = default(int?))
        {
            // LeadSourceID defaults to null and must be set to name a lead source.
            LoginToken = loginToken;
            LeadSourceID = leadSourceID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { get; set; }

    }
}
