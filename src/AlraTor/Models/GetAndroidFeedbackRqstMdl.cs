using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAndroidFeedbackRqstMdl
    /// </summary>
    public class GetAndroidFeedbackRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAndroidFeedbackRqstMdl() { }
        /// <summary>
        /// FeedbackID is nullable; omitting it sends a JSON null rather than zero for the feedback
        /// to fetch.
        /// </summary>
        public GetAndroidFeedbackRqstMdl(string loginToken = default(string), int? feedbackID = default(int?))
        { this.LoginToken = loginToken; this.FeedbackID = feedbackID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets FeedbackID
        /// </summary>
        [JsonProperty(PropertyName = "FeedbackID")]
        public int? FeedbackID { set; get; }
    }
}
