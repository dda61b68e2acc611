namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateFeedbackRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackRqstMdl class.
        /// </summary>
        public UpdateFeedbackRqstMdl()
        {
            // The parameterless constructor is the one Newtonsoft.Json uses to create the object
            // before filling its properties, so CustomInit runs before any JSON value is assigned.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackRqstMdl class.
        /// </summary>
        public UpdateFeedbackRqstMdl(string loginToken = default(string), int? uID = default(int?), int? feedBackID = default(int?), int? answerID = default(int?), int? ratingID = default(int?), string comments = default(string))
        {
            LoginToken = loginToken;
            UID = uID;
            FeedBackID = feedBackID;
            AnswerID = answerID;
            RatingID = ratingID;
            Comments = comments;
            // CustomInit runs last so any defaults it sets can override the constructor arguments.
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// Nullable ints stay null when not supplied; Newtonsoft.Json writes null for them unless
        /// the serializer settings ignore nulls.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        [JsonProperty(PropertyName = "FeedBackID")]
        public int? FeedBackID { get; set; }
        [JsonProperty(PropertyName = "AnswerID")]
        public int? AnswerID { get; set; }
        [JsonProperty(PropertyName = "RatingID")]
        public int? RatingID { get; set; }
        [JsonProperty(PropertyName = "Comments")]
        public string Comments { get; set; }
    }
}
