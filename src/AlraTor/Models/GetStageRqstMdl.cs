using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a single stage, identified by StageID and authorised by LoginToken.
    /// </summary>
    public class GetStageRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetStageRqstMdl class.
        /// </summary>
        public GetStageRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetStageRqstMdl class.
        /// </summary>
        public GetStageRqstMdl(string loginToken = default(string), int? stageID = default(int?))
        {
            // A null StageID is still serialized, so a request built with the default constructor
            // reaches the service with no id.
            LoginToken = loginToken;
            StageID = stageID;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets stageID
        /// </summary>
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { get; set; }

    }
}
