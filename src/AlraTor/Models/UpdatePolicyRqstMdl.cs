namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdatePolicyRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdatePolicyRqstMdl class.
        /// </summary>
        public UpdatePolicyRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdatePolicyRqstMdl class.
        /// </summary>
        public UpdatePolicyRqstMdl(string loginToken = default(string), int? policyId = default(int?), string policyKey = default(string), string policyName = default(string), string description = default(string))
        {
            // PolicyKey and PolicyName are separate strings and both are sent.
            LoginToken = loginToken;
            PolicyId = policyId;
            PolicyKey = policyKey;
            PolicyName = policyName;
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
        /// The key is "PolicyId" with a lowercase d, unlike the "ID" keys elsewhere; it must match
        /// the server's name exactly.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyId")]
        public int? PolicyId { get; set; }
        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }
        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
    }
}
