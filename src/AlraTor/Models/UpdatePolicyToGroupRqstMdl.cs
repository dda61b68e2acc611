namespace AlraTor.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class UpdatePolicyToGroupRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToGroupRqstMdl class.
        /// </summary>
        public UpdatePolicyToGroupRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToGroupRqstMdl class.
        /// </summary>
        public UpdatePolicyToGroupRqstMdl(string loginToken = default(string), IList<string> policyId = default(IList<string>), int? groupId = default(int?))
        {
            // The list reference is stored as given, not copied, so later changes to the caller's
            // list show up in the serialized request.
            LoginToken = loginToken;
            PolicyId = policyId;
            GroupId = groupId;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// A list of string IDs, serialized as a JSON array; a null list is written as null, not as
        /// an empty array.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyId")]
        public IList<string> PolicyId { get; set; }
        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }
    }
}
