/*
 * Holds one lead source with the organization it is tied to, given as an ID and a name, plus audit
 * fields. It is returned by the service and read by Json.NET through the JsonProperty keys.
 * Json.NET uses the parameterless constructor and then sets properties, while code can use the
 * nine-parameter constructor instead.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetLeadSourceRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetLeadSourceRspnMdl class.
        /// </summary>
        public GetLeadSourceRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetLeadSourceRspnMdl class.
        /// </summary>
        public GetLeadSourceRspnMdl(string response = default(string), int? leadSourceID = default(int?), int? organizationID = default(int?), string organization = default(string), string leadSourceName = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            // A call naming only some arguments, such as leadSourceID: 3, sets that property and
            // leaves the other eight null.
            Response = response;
            LeadSourceID = leadSourceID;
            OrganizationID = organizationID;
            Organization = organization;
            LeadSourceName = leadSourceName;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { get; set; }

        /// <summary>
        /// OrganizationID may be present while Organization is null, or the reverse, because each
        /// is read from its own key.
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        [JsonProperty(PropertyName = "LeadSourceName")]
        public string LeadSourceName { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// The created and updated dates stay strings, so any text the service sends is kept
        /// without parsing.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

    }
}
