namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for UpdateSettings operation.
    /// </summary>
    public partial class UpdateSettingsRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSettingsRspnMdl class.
        /// </summary>
        public UpdateSettingsRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSettingsRspnMdl class.
        /// </summary>
        public UpdateSettingsRspnMdl(string response = default(string), int? organizationID = default(int?))
        {
            // Both values are optional, so a reply missing either field leaves that property null
            // after deserialization.
            Response = response;
            // OrganizationID is nullable, so callers must check HasValue before using it; a
            // missing value is null, not zero.
            OrganizationID = organizationID;
        }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets for OrganizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

    }
}
