namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdatePolicyToGroupRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToGroupRspnMdl class.
        /// </summary>
        public UpdatePolicyToGroupRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToGroupRspnMdl class.
        /// </summary>
        public UpdatePolicyToGroupRspnMdl(string response = default(string), int? groupId = default(int?), string policyId = default(string))
        {
            // PolicyId comes back as a single string, even though the request sends a list.
            Response = response;
            GroupId = groupId;
            PolicyId = policyId;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }
        /// <summary>
        /// This is a string, not a list, so the JSON reply must carry it as a string.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyId")]
        public string PolicyId { get; set; }
    }
}
