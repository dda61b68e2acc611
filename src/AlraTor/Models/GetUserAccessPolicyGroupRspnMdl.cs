using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply for one access-policy group. Its id is read from the "GroupID" key, which is spelled
    /// differently from the request's "GroupId".
    /// </summary>
    public class GetUserAccessPolicyGroupRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GetUserAccessPolicyGroupRspnMdl class.
        /// </summary>
        public GetUserAccessPolicyGroupRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the
        /// GetUserAccessPolicyGroupRspnMdl class.
        /// </summary>
        public GetUserAccessPolicyGroupRspnMdl(string response = default(string), int? groupID = default(int?), string groupName = default(string))
        {
            // Response is free text from the service. GroupID is null if the reply leaves it out.
            Response = response;
            GroupID = groupID;
            GroupName = groupName;
        }

        /// <summary>
        /// Gets or sets response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets groupID
        /// </summary>
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { get; set; }

        /// <summary>
        /// Gets or sets groupName
        /// </summary>
        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

    }
}
