namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// HL_AlraTor_UpdateAndroidFeedback
    /// </summary>
    public partial class UpdateAndroidFeedbackRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAndroidFeedbackRspnMdl
        /// class.
        /// </summary>
        public UpdateAndroidFeedbackRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAndroidFeedbackRspnMdl
        /// class.
        /// </summary>
        public UpdateAndroidFeedbackRspnMdl(string response = default(string), int? feedBackID = default(int?))
        {
            // Both fields are read from the service's JSON; any that are absent stay null.
            Response = response;
            FeedBackID = feedBackID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Nullable, so a reply without FeedBackID still deserializes; check HasValue before use.
        /// </summary>
        [JsonProperty(PropertyName = "FeedBackID")]
        public int? FeedBackID { get; set; }
    
    }
}
