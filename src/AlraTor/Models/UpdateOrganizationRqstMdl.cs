namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateOrganizationRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateOrganizationRqstMdl class.
        /// </summary>
        public UpdateOrganizationRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateOrganizationRqstMdl class.
        /// </summary>
        public UpdateOrganizationRqstMdl(string loginToken = default(string), int? organizationID = default(int?), string organization = default(string), string description = default(string))
        {
            // The organization's name goes in the Organization property, not in a field called
            // Name.
            LoginToken = loginToken;
            OrganizationID = organizationID;
            Organization = organization;
            Description = description;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// Nullable, so an omitted ID is sent as null.
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
    }
}
