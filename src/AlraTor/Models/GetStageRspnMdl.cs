using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply for one stage. It carries both the numeric OrganizationID and the Organization name as
    /// separate fields, and nothing here keeps the two consistent.
    /// </summary>
    public class GetStageRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetStageRspnMdl class.
        /// </summary>
        public GetStageRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetStageRspnMdl class.
        /// </summary>
        public GetStageRspnMdl(string response = default(string), int? stageID = default(int?), int? organizationID = default(int?), string organization = default(string), string stageName = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            // Response is a free-text field from the service. Its values are not interpreted here,
            // so callers decide what counts as success.
            Response = response;
            // StageID and OrganizationID are nullable, so a failed or partial reply leaves them
            // null. Code using them as keys should check HasValue first.
            StageID = stageID;
            OrganizationID = organizationID;
            Organization = organization;
            StageName = stageName;
            // Audit fields are plain strings, and dates are not parsed into DateTime. Sorting them
            // as text is only correct if the service's format sorts that way.
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// Gets or sets response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets stageID
        /// </summary>
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { get; set; }

        /// <summary>
        /// Gets or sets organizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets organization
        /// </summary>
        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        /// <summary>
        /// Gets or sets stageName
        /// </summary>
        [JsonProperty(PropertyName = "StageName")]
        public string StageName { get; set; }

        /// <summary>
        /// Gets or sets createdBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets createdDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets updatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets updatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

    }
}
