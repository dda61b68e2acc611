using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// News request for the Android app. It takes an access code rather than a login token.
    /// </summary>
    public class GetNewsForAndroidRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetNewsForAndroidRqstMdl class.
        /// </summary>
        public GetNewsForAndroidRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetNewsForAndroidRqstMdl class.
        /// </summary>
        public GetNewsForAndroidRqstMdl(string accessCode = default(string))
        {
            // The access code is passed through unchanged, and null is allowed.
            AccessCode = accessCode;
        }

        [JsonProperty(PropertyName = "AccessCode")]
        public string AccessCode { get; set; }

    }
}
