using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAndroidFeedbackRspnMdl
    /// </summary>
    public class GetAndroidFeedbackRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAndroidFeedbackRspnMdl() { }
        /// <summary>
        /// Rating is a nullable double, so fractional values survive deserialization and a missing
        /// rating becomes null, not zero. The created and updated dates are unparsed strings, and
        /// the created and updated users are names, not IDs. Any of them may be null when the
        /// server leaves them out, so check before display or arithmetic.
        /// </summary>
        public GetAndroidFeedbackRspnMdl(string response = default(string), int? feedbackID = default(int?), double? rating = default(double?), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        { this.Response = response; this.FeedbackID = feedbackID; this.Rating = rating; this.CreatedBy = createdBy; this.CreatedDate = createdDate; this.UpdatedBy = updatedBy; this.UpdatedDate = updatedDate; }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }

        /// <summary>
        /// Gets or Sets FeedbackID
        /// </summary>
        [JsonProperty(PropertyName = "FeedbackID")]
        public int? FeedbackID { set; get; }

        /// <summary>
        /// Gets or Sets Rating
        /// </summary>
        [JsonProperty(PropertyName = "Rating")]
        public double? Rating { set; get; }

        /// <summary>
        /// Gets or Sets CreatedBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { set; get; }

        /// <summary>
        /// Gets or Sets CreatedDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { set; get; }

        /// <summary>
        /// Gets or Sets UpdatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { set; get; }

        /// <summary>
        /// Gets or Sets UpdatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { set; get; }
    }
}
