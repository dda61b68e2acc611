using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteStatusRspnMdl
    /// </summary>
    public class DeleteStatusRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteStatusRspnMdl() { }
        /// <summary>
        /// A response lacking StatusID deserializes to null, so check HasValue before using it.
        /// </summary>
        public DeleteStatusRspnMdl(int? statusID = default(int?), string response = default(string))
        { this.StatusID = statusID; this.Response = response; }
        /// <summary>
        /// Gets or Sets StatusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
