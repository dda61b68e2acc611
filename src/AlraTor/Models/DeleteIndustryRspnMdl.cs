using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteIndustryRspnMdl
    /// </summary>
    public class DeleteIndustryRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteIndustryRspnMdl() { }
        /// <summary>
        /// A response lacking IndustryID deserializes to null, so check HasValue before using the
        /// echoed identifier.
        /// </summary>
        public DeleteIndustryRspnMdl(int? industryID = default(int?), string response = default(string))
        { this.IndustryID = industryID; this.Response = response; }
        /// <summary>
        /// Gets or Sets IndustryID
        /// </summary>
        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
