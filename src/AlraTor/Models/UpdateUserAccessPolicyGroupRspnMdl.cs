namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for UpdateUserAccessPolicyGroup operation.
    /// </summary>
    public partial class UpdateUserAccessPolicyGroupRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateUserAccessPolicyGroupRspnMdl
        /// class.
        /// </summary>
        public UpdateUserAccessPolicyGroupRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateUserAccessPolicyGroupRspnMdl
        /// class.
        /// </summary>
        public UpdateUserAccessPolicyGroupRspnMdl(string response = default(string), int? groupId = default(int?))
        {
            // Both fields are optional, so a reply missing either leaves that property null.
            Response = response;
            // GroupId keeps the GroupId JSON casing to match the request model.
            GroupId = groupId;
        }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets for GroupId
        /// </summary>
        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }

    }
}
