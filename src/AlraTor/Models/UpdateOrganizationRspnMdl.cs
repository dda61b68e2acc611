namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateOrganizationRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateOrganizationRspnMdl class.
        /// </summary>
        public UpdateOrganizationRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateOrganizationRspnMdl class.
        /// </summary>
        public UpdateOrganizationRspnMdl(int? organizationID = default(int?), string response = default(string))
        {
            // Values are copied as given, with no checks.
            OrganizationID = organizationID;
            Response = response;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// The server echoes the organization ID in this key.
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    }
}
