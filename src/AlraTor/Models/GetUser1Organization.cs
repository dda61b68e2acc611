using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// One organisation row inside a user reply, deserialized from the GetUserOrgRows array.
    /// </summary>
    public class GetUser1Organization
    {
        /// <summary>
        /// Initializes a new instance of the GetUser1Organization class.
        /// </summary>
        public GetUser1Organization() { }

        /// <summary>
        /// Initializes a new instance of the GetUser1Organization class.
        /// </summary>
        public GetUser1Organization(int? organizationID = default(int?), string organization = default(string), int? isAdmin = default(int?), int? userCount = default(int?))
        {
            // IsAdmin is an int? used as a flag rather than a bool, so the JSON value must be a
            // number. A JSON true or false would not fit this type.
            OrganizationID = organizationID;
            Organization = organization;
            IsAdmin = isAdmin;
            // UserCount is nullable, and it is null when the service leaves it out.
            UserCount = userCount;
        }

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
        /// Gets or sets isAdmin
        /// </summary>
        [JsonProperty(PropertyName = "IsAdmin")]
        public int? IsAdmin { get; set; }

        /// <summary>
        /// Gets or sets userCount
        /// </summary>
        [JsonProperty(PropertyName = "UserCount")]
        public int? UserCount { get; set; }

    }
}
