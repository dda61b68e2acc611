using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a single sales group, identified by GroupID and authorised by LoginToken.
    /// </summary>
    public class GetSalesGroupRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSalesGroupRqstMdl class.
        /// </summary>
        public GetSalesGroupRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSalesGroupRqstMdl class.
        /// </summary>
        public GetSalesGroupRqstMdl(string loginToken = default(string), int? groupID = default(int?))
        {
            LoginToken = loginToken;
            GroupID = groupID;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets groupID
        /// </summary>
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { get; set; }

    }
}
