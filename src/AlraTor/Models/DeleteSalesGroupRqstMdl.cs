using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteSalesGroupRqstMdl
    /// </summary>
    public class DeleteSalesGroupRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteSalesGroupRqstMdl() { }
        /// <summary>
        /// GroupID is nullable; omitting it sends a JSON null rather than zero for the sales group
        /// to delete.
        /// </summary>
        public DeleteSalesGroupRqstMdl(string loginToken = default(string), int? groupID = default(int?))
        { this.LoginToken = loginToken; this.GroupID = groupID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets GroupID
        /// </summary>
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { set; get; }
    }
}
