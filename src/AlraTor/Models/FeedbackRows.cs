using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// FeedbackRows
    /// </summary>
    public class FeedbackRows
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json when filling rows of a feedback list.
        /// </summary>
        public FeedbackRows() { }
        /// <summary>
        /// Each ID field is paired with a description field, such as AnswerID with
        /// AnswerDescription, and both are filled independently from JSON. Nothing keeps them
        /// consistent, so a row can carry an ID without its text or the reverse. CreatedDate is
        /// kept as an unparsed string, so any sorting or comparison by date needs an explicit parse
        /// with a known format. Every value type is nullable, so a missing column deserializes to
        /// null rather than zero.
        /// </summary>
        public FeedbackRows(int? uID = default(int?), int? feedbackID = default(int?), string feedbackDescription = default(string), int? answerID = default(int?), string answerDescription = default(string), int? ratingID = default(int?), string ratingDescription = default(string), string comments = default(string), int? createdByID = default(int?), string createdBy = default(string), string createdDate = default(string))
        { this.UID = uID; this.FeedbackID = feedbackID; this.FeedbackDescription = feedbackDescription; this.AnswerID = answerID; this.AnswerDescription = answerDescription; this.RatingID = ratingID; this.RatingDescription = ratingDescription; this.Comments = comments; this.CreatedByID = createdByID; this.CreatedBy = createdBy; this.CreatedDate = createdDate; }
        /// <summary>
        /// Gets or Sets UID
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { set; get; }

        /// <summary>
        /// Gets or Sets FeedbackID
        /// </summary>
        [JsonProperty(PropertyName = "FeedbackID")]
        public int? FeedbackID { set; get; }

        /// <summary>
        /// Gets or Sets FeedbackDescription
        /// </summary>
        [JsonProperty(PropertyName = "FeedbackDescription")]
        public string FeedbackDescription { set; get; }

        /// <summary>
        /// Gets or Sets AnswerID
        /// </summary>
        [JsonProperty(PropertyName = "AnswerID")]
        public int? AnswerID { set; get; }

        /// <summary>
        /// Gets or Sets AnswerDescription
        /// </summary>
        [JsonProperty(PropertyName = "AnswerDescription")]
        public string AnswerDescription { set; get; }

        /// <summary>
        /// Gets or Sets RatingID
        /// </summary>
        [JsonProperty(PropertyName = "RatingID")]
        public int? RatingID { set; get; }

        /// <summary>
        /// Gets or Sets RatingDescription
        /// </summary>
        [JsonProperty(PropertyName = "RatingDescription")]
        public string RatingDescription { set; get; }

        /// <summary>
        /// Gets or Sets Comments
        /// </summary>
        [JsonProperty(PropertyName = "Comments")]
        public string Comments { set; get; }

        /// <summary>
        /// Gets or Sets CreatedByID
        /// </summary>
        [JsonProperty(PropertyName = "CreatedByID")]
        public int? CreatedByID { set; get; }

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
    }
}
