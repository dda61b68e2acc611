namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdatePolicyRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdatePolicyRspnMdl class.
        /// </summary>
        public UpdatePolicyRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdatePolicyRspnMdl class.
        /// </summary>
        public UpdatePolicyRspnMdl(string response = default(string), int? policyId = default(int?))
        {
            // Either field may be null if the reply leaves it out.
            Response = response;
            PolicyId = policyId;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        /// <summary>
        /// Keep the "PolicyId" casing in step with the server.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyId")]
        public int? PolicyId { get; set; }
    }
}
