namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateLeadSourceRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateLeadSourceRspnMdl class.
        /// </summary>
        public UpdateLeadSourceRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateLeadSourceRspnMdl class.
        /// </summary>
        public UpdateLeadSourceRspnMdl(int? leadSourceID = default(int?), string response = default(string))
        {
            // Both fields may be null when the server omits them from the JSON.
            LeadSourceID = leadSourceID;
            Response = response;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// The JSON key must stay "LeadSourceID" to match the server payload.
        /// </summary>
        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { get; set; }
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    }
}
