using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one access-policy group. The JSON key is "GroupId" with a lowercase d, while the
    /// reply model uses "GroupID", so the two names must not be made uniform.
    /// </summary>
    public class GetUserAccessPolicyGroupRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GetUserAccessPolicyGroupRqstMdl class.
        /// </summary>
        public GetUserAccessPolicyGroupRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the
        /// GetUserAccessPolicyGroupRqstMdl class.
        /// </summary>
        public GetUserAccessPolicyGroupRqstMdl(string loginToken = default(string), int? groupId = default(int?))
        {
            // A null GroupId is still sent, as JSON null.
            LoginToken = loginToken;
            GroupId = groupId;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets groupId
        /// </summary>
        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }

    }
}
