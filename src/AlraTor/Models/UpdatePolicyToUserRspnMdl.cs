namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdatePolicyToUserRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToUserRspnMdl class.
        /// </summary>
        public UpdatePolicyToUserRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToUserRspnMdl class.
        /// </summary>
        public UpdatePolicyToUserRspnMdl(string response = default(string), int? userId = default(int?), string policyId = default(string))
        {
            // PolicyId comes back as a single string, while the request sends a list.
            Response = response;
            UserId = userId;
            PolicyId = policyId;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        [JsonProperty(PropertyName = "UserId")]
        public int? UserId { get; set; }
        /// <summary>
        /// This is a string, unlike the list in the request model.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyId")]
        public string PolicyId { get; set; }
    }
}
