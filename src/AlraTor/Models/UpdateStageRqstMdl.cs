namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for UpdateStage operation.
    /// </summary>
    public partial class UpdateStageRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateStageRqstMdl class.
        /// </summary>
        public UpdateStageRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateStageRqstMdl class.
        /// </summary>
        public UpdateStageRqstMdl(string loginToken = default(string), int? stageID = default(int?), int? organizationID = default(int?), string stageName = default(string))
        {
            // A null StageID is sent as JSON null; the model itself places no rule on whether
            // null, zero or a positive ID is accepted.
            LoginToken = loginToken;
            StageID = stageID;
            OrganizationID = organizationID;
            // StageName is passed through unchanged, so trimming, empty-string handling and length
            // limits are left to the caller or the service.
            StageName = stageName;
        }

        /// <summary>
        /// Gets or sets for LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets for StageID
        /// </summary>
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { get; set; }

        /// <summary>
        /// Gets or sets for OrganizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets for StageName
        /// </summary>
        [JsonProperty(PropertyName = "StageName")]
        public string StageName { get; set; }

    }
}
