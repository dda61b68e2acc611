namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateIndustryRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateIndustryRqstMdl class.
        /// </summary>
        public UpdateIndustryRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateIndustryRqstMdl class.
        /// </summary>
        public UpdateIndustryRqstMdl(string loginToken = default(string), int? industryID = default(int?), int? organizationID = default(int?), string industryName = default(string))
        {
            // Every argument defaults to null, so a partly built request sends null for each field
            // that was left out.
            LoginToken = loginToken;
            IndustryID = industryID;
            OrganizationID = organizationID;
            IndustryName = industryName;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// IndustryID and OrganizationID are nullable, so an absent ID stays distinct from zero.
        /// </summary>
        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { get; set; }
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "IndustryName")]
        public string IndustryName { get; set; }
    }
}
