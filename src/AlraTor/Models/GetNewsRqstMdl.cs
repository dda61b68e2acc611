using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one news item, identified by NewsID.
    /// </summary>
    public class GetNewsRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetNewsRqstMdl class.
        /// </summary>
        public GetNewsRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetNewsRqstMdl class.
        /// </summary>
        public GetNewsRqstMdl(string loginToken = default(string), int? newsID = default(int?))
        {
            // NewsID defaults to null and must be set to select an item.
            LoginToken = loginToken;
            NewsID = newsID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "NewsID")]
        public int? NewsID { get; set; }

    }
}
