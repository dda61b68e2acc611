using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteSalesGroupRspnMdl
    /// </summary>
    public class DeleteSalesGroupRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteSalesGroupRspnMdl() { }
        /// <summary>
        /// A response lacking GroupID deserializes to null, so check HasValue before using the
        /// echoed identifier.
        /// </summary>
        public DeleteSalesGroupRspnMdl(int? groupID = default(int?), string response = default(string))
        { this.GroupID = groupID; this.Response = response; }
        /// <summary>
        /// Gets or Sets GroupID
        /// </summary>
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
