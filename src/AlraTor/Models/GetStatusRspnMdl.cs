using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply for one status. Unlike the stage reply it adds StatusNature, a nullable int whose
    /// values are defined by the service, not here.
    /// </summary>
    public class GetStatusRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetStatusRspnMdl class.
        /// </summary>
        public GetStatusRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetStatusRspnMdl class.
        /// </summary>
        public GetStatusRspnMdl(string response = default(string), int? statusID = default(int?), int? organizationID = default(int?), string organization = default(string), string statusName = default(string), int? statusNature = default(int?), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            // Response is free text from the service, and its meaning is decided by the caller.
            Response = response;
            StatusID = statusID;
            OrganizationID = organizationID;
            Organization = organization;
            StatusName = statusName;
            // StatusNature stays null when the field is missing. A check such as StatusNature == 0
            // is false for null, so a missing field and an explicit zero are handled differently.
            StatusNature = statusNature;
            // The created and updated fields are strings, with no date parsing done here.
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
        /// Gets or sets statusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }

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
        /// Gets or sets statusName
        /// </summary>
        [JsonProperty(PropertyName = "StatusName")]
        public string StatusName { get; set; }

        /// <summary>
        /// Gets or sets statusNature
        /// </summary>
        [JsonProperty(PropertyName = "StatusNature")]
        public int? StatusNature { get; set; }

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
