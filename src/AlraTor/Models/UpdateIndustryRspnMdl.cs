namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateIndustryRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateIndustryRspnMdl class.
        /// </summary>
        public UpdateIndustryRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateIndustryRspnMdl class.
        /// </summary>
        public UpdateIndustryRspnMdl(int? industryID = default(int?), string response = default(string))
        {
            // Parameter order here differs from the request class, so pass arguments by name when
            // constructing.
            IndustryID = industryID;
            Response = response;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// The server reports the affected industry's ID back in this field.
        /// </summary>
        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { get; set; }
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    }
}
