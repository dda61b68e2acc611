using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one user's feedback, selected by user ID and created date.
    /// </summary>
    public class GetFeedbackofUserRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetFeedbackofUserRqstMdl class.
        /// </summary>
        public GetFeedbackofUserRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetFeedbackofUserRqstMdl class.
        /// </summary>
        public GetFeedbackofUserRqstMdl(string loginToken = default(string), int? userID = default(int?), string createdDate = default(string))
        {
            // Both filters default to null.
            LoginToken = loginToken;
            UserID = userID;
            CreatedDate = createdDate;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// CreatedDate is a string, so its format is the caller's responsibility.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

    }
}
