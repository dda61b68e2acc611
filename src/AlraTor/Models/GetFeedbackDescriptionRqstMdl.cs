using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Feedback description request, which takes only a login token.
    /// </summary>
    public class GetFeedbackDescriptionRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetFeedbackDescriptionRqstMdl class.
        /// </summary>
        public GetFeedbackDescriptionRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetFeedbackDescriptionRqstMdl class.
        /// </summary>
        public GetFeedbackDescriptionRqstMdl(string loginToken = default(string))
        {
            // The token is passed through unchanged, and null is allowed.
            LoginToken = loginToken;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

    }
}
