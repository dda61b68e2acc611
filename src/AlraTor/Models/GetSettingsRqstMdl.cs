using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for the settings of one organisation.
    /// </summary>
    public class GetSettingsRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSettingsRqstMdl class.
        /// </summary>
        public GetSettingsRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSettingsRqstMdl class.
        /// </summary>
        public GetSettingsRqstMdl(string loginToken = default(string), int? organizationID = default(int?))
        {
            LoginToken = loginToken;
            OrganizationID = organizationID;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets organizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

    }
}
