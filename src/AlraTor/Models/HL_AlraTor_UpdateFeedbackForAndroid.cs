namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// UpdateFeedbackRows
    /// </summary>
    public partial class UpdateFeedbackRows
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackRows class.
        /// </summary>
        public UpdateFeedbackRows() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackRows class.
        /// </summary>
        public UpdateFeedbackRows(int? feedBackID = default(int?), int? answerID = default(int?), int? ratingID = default(int?), string comments = default(string))
        {
            // One row per feedback answer; the IDs and comment are sent unchanged.
            FeedBackID = feedBackID;
            AnswerID = answerID;
            RatingID = ratingID;
            Comments = comments;
        }
        
        [JsonProperty(PropertyName = "FeedBackID")]
        public int? FeedBackID { get; set; }
        
        [JsonProperty(PropertyName = "AnswerID")]
        public int? AnswerID { get; set; }
        
        /// <summary>
        /// RatingID is an int ID, whereas UpdateAndroidFeedbackRqstMdl sends a double Rating; the
        /// two fields are not interchangeable.
        /// </summary>
        [JsonProperty(PropertyName = "RatingID")]
        public int? RatingID { get; set; }
        
        /// <summary>
        /// Comments may be null; this model does not check it.
        /// </summary>
        [JsonProperty(PropertyName = "Comments")]
        public string Comments { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateFeedbackForAndroid
    /// </summary>
    public partial class UpdateFeedbackForAndroidRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackForAndroidRqstMdl
        /// class.
        /// </summary>
        public UpdateFeedbackForAndroidRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackForAndroidRqstMdl
        /// class.
        /// </summary>
        public UpdateFeedbackForAndroidRqstMdl(string loginToken = default(string), int? uID = default(int?), IList<UpdateFeedbackRows> updateFeedbackRows = default(IList<UpdateFeedbackRows>))
        {
            // The rows list is held by reference; its contents at serialization time are what get
            // sent.
            LoginToken = loginToken;
            UID = uID;
            this.UpdateFeedbackRows = updateFeedbackRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        
        /// <summary>
        /// The lowercase-first key must match the service; an empty list serializes as [] and null
        /// as null.
        /// </summary>
        [JsonProperty(PropertyName = "updateFeedbackRows")]
        public IList<UpdateFeedbackRows> UpdateFeedbackRows { get; set; }
    
    }
}
