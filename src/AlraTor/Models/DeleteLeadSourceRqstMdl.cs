using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteLeadSourceRqstMdl
    /// </summary>
    public class DeleteLeadSourceRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteLeadSourceRqstMdl() { }
        /// <summary>
        /// LeadSourceID is nullable; omitting it sends a JSON null rather than zero for the lead
        /// source to delete.
        /// </summary>
        public DeleteLeadSourceRqstMdl(string loginToken = default(string), int? leadSourceID = default(int?))
        { this.LoginToken = loginToken; this.LeadSourceID = leadSourceID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets LeadSourceID
        /// </summary>
        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { set; get; }
    }
}
