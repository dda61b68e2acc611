using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Response that holds a user's feedback rows.
    /// </summary>
    public class GetFeedbackofUserRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetFeedbackofUserRspnMdl class.
        /// </summary>
        public GetFeedbackofUserRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetFeedbackofUserRspnMdl class.
        /// </summary>
        public GetFeedbackofUserRspnMdl(string response = default(string), System.Collections.Generic.IList<FeedbackRows> feedbackRows = default(System.Collections.Generic.IList<FeedbackRows>))
        {
            // Both parameters are optional and default to null.
            Response = response;
            FeedbackRows = feedbackRows;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// The key "feedbackRows" is lowercase and must match the service exactly. A missing list
        /// is null, not empty.
        /// </summary>
        [JsonProperty(PropertyName = "feedbackRows")]
        public System.Collections.Generic.IList<FeedbackRows> FeedbackRows { get; set; }

    }
}
