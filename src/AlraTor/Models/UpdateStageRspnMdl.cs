namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for UpdateStage operation.
    /// </summary>
    public partial class UpdateStageRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateStageRspnMdl class.
        /// </summary>
        public UpdateStageRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateStageRspnMdl class.
        /// </summary>
        public UpdateStageRspnMdl(int? stageID = default(int?), string response = default(string))
        {
            // StageID is nullable, so a reply without it deserializes to null and callers must
            // test it before use.
            StageID = stageID;
            // Response is free text from the service; this model does not interpret it.
            Response = response;
        }

        /// <summary>
        /// Gets or sets for StageID
        /// </summary>
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { get; set; }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

    }
}
