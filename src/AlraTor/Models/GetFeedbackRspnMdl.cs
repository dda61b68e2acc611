/*
 * Holds one feedback entry from the service, with its comments and with who created it and when.
 * The feedback, answer and rating each appear as an ID paired with description text. Json.NET
 * creates it through the parameterless constructor and sets properties by their JsonProperty keys.
 * Code can also build one with the second constructor, which takes any subset of the twelve
 * values.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetFeedbackRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetFeedbackRspnMdl class.
        /// </summary>
        public GetFeedbackRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetFeedbackRspnMdl class.
        /// </summary>
        public GetFeedbackRspnMdl(string response = default(string), int? uID = default(int?), int? feedbackID = default(int?), string feedbackDescription = default(string), int? answerID = default(int?), string answerDescription = default(string), int? ratingID = default(int?), string ratingDescription = default(string), string comments = default(string), int? createdByID = default(int?), string createdBy = default(string), string createdDate = default(string))
        {
            Response = response;
            UID = uID;
            FeedbackID = feedbackID;
            FeedbackDescription = feedbackDescription;
            // Each ID is stored apart from its description, and nothing here keeps the two in
            // step. Setting AnswerID alone leaves AnswerDescription as it was.
            AnswerID = answerID;
            AnswerDescription = answerDescription;
            RatingID = ratingID;
            RatingDescription = ratingDescription;
            Comments = comments;
            CreatedByID = createdByID;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

        [JsonProperty(PropertyName = "FeedbackID")]
        public int? FeedbackID { get; set; }

        [JsonProperty(PropertyName = "FeedbackDescription")]
        public string FeedbackDescription { get; set; }

        [JsonProperty(PropertyName = "AnswerID")]
        public int? AnswerID { get; set; }

        [JsonProperty(PropertyName = "AnswerDescription")]
        public string AnswerDescription { get; set; }

        [JsonProperty(PropertyName = "RatingID")]
        public int? RatingID { get; set; }

        [JsonProperty(PropertyName = "RatingDescription")]
        public string RatingDescription { get; set; }

        [JsonProperty(PropertyName = "Comments")]
        public string Comments { get; set; }

        /// <summary>
        /// CreatedByID is a nullable int while CreatedBy is text, and each is filled from its own
        /// JSON key.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedByID")]
        public int? CreatedByID { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate is a string, so no parsing happens here.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

    }
}
