using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteStageRspnMdl
    /// </summary>
    public class DeleteStageRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteStageRspnMdl() { }
        /// <summary>
        /// A response lacking StageID deserializes to null, so check HasValue before using it.
        /// </summary>
        public DeleteStageRspnMdl(int? stageID = default(int?), string response = default(string))
        { this.StageID = stageID; this.Response = response; }
        /// <summary>
        /// Gets or Sets StageID
        /// </summary>
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
