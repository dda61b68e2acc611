namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateOrganzationID
    {
        /// <summary>
        /// Initializes a new instance of the UpdateOrganzationID class.
        /// </summary>
        public UpdateOrganzationID()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateOrganzationID class.
        /// </summary>
        public UpdateOrganzationID(string organizationID = default(string), string isAdmin = default(string))
        {
            // Both values are strings here, unlike the int? IDs in the other models, so the JSON
            // carries them as strings.
            OrganizationID = organizationID;
            IsAdmin = isAdmin;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "OrganizationID")]
        public string OrganizationID { get; set; }
        /// <summary>
        /// IsAdmin is a string, not a bool; its text is passed through unparsed.
        /// </summary>
        [JsonProperty(PropertyName = "IsAdmin")]
        public string IsAdmin { get; set; }
    }
}
