namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for UpdateStatus operation.
    /// </summary>
    public partial class UpdateStatusRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateStatusRqstMdl class.
        /// </summary>
        public UpdateStatusRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateStatusRqstMdl class.
        /// </summary>
        public UpdateStatusRqstMdl(string loginToken = default(string), int? statusID = default(int?), int? organizationID = default(int?), string statusName = default(string), int? statusNature = default(int?))
        {
            // Each argument defaults to null, so any field left out is sent as JSON null.
            LoginToken = loginToken;
            StatusID = statusID;
            OrganizationID = organizationID;
            StatusName = statusName;
            // StatusNature is a nullable int with no range check here, so any integer or null
            // passes through unchanged.
            StatusNature = statusNature;
        }

        /// <summary>
        /// Gets or sets for LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets for StatusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }

        /// <summary>
        /// Gets or sets for OrganizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets for StatusName
        /// </summary>
        [JsonProperty(PropertyName = "StatusName")]
        public string StatusName { get; set; }

        /// <summary>
        /// Gets or sets for StatusNature
        /// </summary>
        [JsonProperty(PropertyName = "StatusNature")]
        public int? StatusNature { get; set; }

    }
}
