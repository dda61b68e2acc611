using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Dashboard request. The login token is the only input.
    /// </summary>
    public class GetDashBoardRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetDashBoardRqstMdl class.
        /// </summary>
        public GetDashBoardRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetDashBoardRqstMdl class.
        /// </summary>
        public GetDashBoardRqstMdl(string loginToken = default(string))
        {
            // A null token is stored as is; nothing here checks it before sending.
            LoginToken = loginToken;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

    }
}
