namespace AlraTor.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class UpdatePolicyToUserRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToUserRqstMdl class.
        /// </summary>
        public UpdatePolicyToUserRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdatePolicyToUserRqstMdl class.
        /// </summary>
        public UpdatePolicyToUserRqstMdl(string loginToken = default(string), IList<string> policyId = default(IList<string>), int? userId = default(int?))
        {
            // The list reference is stored as given, so later changes to the caller's list reach
            // the serialized request.
            LoginToken = loginToken;
            PolicyId = policyId;
            UserId = userId;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// A JSON array of string IDs; null and an empty list serialize differently.
        /// </summary>
        [JsonProperty(PropertyName = "PolicyId")]
        public IList<string> PolicyId { get; set; }
        [JsonProperty(PropertyName = "UserId")]
        public int? UserId { get; set; }
    }
}
