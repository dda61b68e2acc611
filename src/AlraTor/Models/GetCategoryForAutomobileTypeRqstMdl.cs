using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a single automobile type, identified by UID.
    /// </summary>
    public class GetCategoryForAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// GetCategoryForAutomobileTypeRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileTypeRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the
        /// GetCategoryForAutomobileTypeRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileTypeRqstMdl(string loginToken = default(string), int? uID = default(int?))
        {
            // UID defaults to null; a request built without it sends null for the identifier.
            LoginToken = loginToken;
            UID = uID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

    }
}
