using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteLeadSourceRspnMdl
    /// </summary>
    public class DeleteLeadSourceRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteLeadSourceRspnMdl() { }
        /// <summary>
        /// A response lacking LeadSourceID deserializes to null, so check HasValue before using the
        /// echoed identifier.
        /// </summary>
        public DeleteLeadSourceRspnMdl(int? leadSourceID = default(int?), string response = default(string))
        { this.LeadSourceID = leadSourceID; this.Response = response; }
        /// <summary>
        /// Gets or Sets LeadSourceID
        /// </summary>
        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
