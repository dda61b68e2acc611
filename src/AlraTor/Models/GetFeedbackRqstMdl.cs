using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one feedback entry, identified by UID.
    /// </summary>
    public class GetFeedbackRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetFeedbackRqstMdl class.
        /// </summary>
        public GetFeedbackRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetFeedbackRqstMdl class.
        /// </summary>
        public GetFeedbackRqstMdl(string loginToken = default(string), int? uID = default(int?))
        {
            // UID defaults to null and should be set to identify the entry.
            LoginToken = loginToken;
            UID = uID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

    }
}
