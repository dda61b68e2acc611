using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteStageRqstMdl
    /// </summary>
    public class DeleteStageRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteStageRqstMdl() { }
        /// <summary>
        /// StageID is nullable; omitting it sends a JSON null rather than zero for the stage to
        /// delete.
        /// </summary>
        public DeleteStageRqstMdl(string loginToken = default(string), int? stageID = default(int?))
        { this.LoginToken = loginToken; this.StageID = stageID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets StageID
        /// </summary>
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { set; get; }
    }
}
