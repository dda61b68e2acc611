namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for UpdateUserAccessPolicyGroup operation.
    /// </summary>
    public partial class UpdateUserAccessPolicyGroupRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateUserAccessPolicyGroupRqstMdl
        /// class.
        /// </summary>
        public UpdateUserAccessPolicyGroupRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateUserAccessPolicyGroupRqstMdl
        /// class.
        /// </summary>
        public UpdateUserAccessPolicyGroupRqstMdl(string loginToken = default(string), int? groupId = default(int?), string groupName = default(string))
        {
            // Each argument is optional, so any value left out is sent to the service as JSON
            // null.
            LoginToken = loginToken;
            // The JSON name here is GroupId, with lowercase d, unlike the ...ID names in other
            // models, so the exact casing matters on the wire.
            GroupId = groupId;
            GroupName = groupName;
        }

        /// <summary>
        /// Gets or sets for LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets for GroupId
        /// </summary>
        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }

        /// <summary>
        /// Gets or sets for GroupName
        /// </summary>
        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

    }
}
