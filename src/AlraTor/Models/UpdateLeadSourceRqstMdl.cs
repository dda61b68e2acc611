namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateLeadSourceRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateLeadSourceRqstMdl class.
        /// </summary>
        public UpdateLeadSourceRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateLeadSourceRqstMdl class.
        /// </summary>
        public UpdateLeadSourceRqstMdl(string loginToken = default(string), int? leadSourceID = default(int?), int? organizationID = default(int?), string leadSourceName = default(string))
        {
            // All four values are copied as given; no validation happens on the client side.
            LoginToken = loginToken;
            LeadSourceID = leadSourceID;
            OrganizationID = organizationID;
            LeadSourceName = leadSourceName;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// Nullable, so an unset ID is serialized as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { get; set; }
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "LeadSourceName")]
        public string LeadSourceName { get; set; }
    }
}
