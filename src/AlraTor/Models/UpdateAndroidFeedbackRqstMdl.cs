namespace AlraTor.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// HL_AlraTor_UpdateAndroidFeedback
    /// </summary>
    public partial class UpdateAndroidFeedbackRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAndroidFeedbackRqstMdl
        /// class.
        /// </summary>
        public UpdateAndroidFeedbackRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAndroidFeedbackRqstMdl
        /// class.
        /// </summary>
        public UpdateAndroidFeedbackRqstMdl(string loginToken = default(string), int? feedBackID = default(int?), double? rating = default(double?))
        {
            // Any value left unset is sent as JSON null rather than being omitted.
            LoginToken = loginToken;
            FeedBackID = feedBackID;
            Rating = rating;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "FeedBackID")]
        public int? FeedBackID { get; set; }
        
        /// <summary>
        /// Rating is a nullable double, so fractional values such as 3.5 serialize as-is; this
        /// model does not check its range.
        /// </summary>
        [JsonProperty(PropertyName = "Rating")]
        public double? Rating { get; set; }
    
    }
}
