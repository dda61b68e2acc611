/*
 * Holds one industry from the service, with its organization given as both an ID and a name and
 * with audit fields. Json.NET binds it through the JsonProperty keys. The parameterless
 * constructor serves deserialization, and the nine-parameter constructor fills any subset and
 * leaves the rest null.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetIndustryRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetIndustryRspnMdl class.
        /// </summary>
        public GetIndustryRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetIndustryRspnMdl class.
        /// </summary>
        public GetIndustryRspnMdl(string response = default(string), int? industryID = default(int?), int? organizationID = default(int?), string organization = default(string), string industryName = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            Response = response;
            IndustryID = industryID;
            OrganizationID = organizationID;
            Organization = organization;
            IndustryName = industryName;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// Response is raw text that this class does not interpret.
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// A missing IndustryID in the JSON leaves this null, not 0, so test HasValue before using
        /// Value.
        /// </summary>
        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { get; set; }

        /// <summary>
        /// OrganizationID and Organization are stored independently, and changing one does not
        /// update the other.
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        [JsonProperty(PropertyName = "IndustryName")]
        public string IndustryName { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// The update fields are strings, kept as sent.
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

    }
}
