using System.Linq;
using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Result of a file sharing update; ShareCode holds the code handed back for sharing the file.
    /// </summary>
    public class UpdateFileSharingRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFileSharingRspnMdl class.
        /// </summary>
        public UpdateFileSharingRspnMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the UpdateFileSharingRspnMdl class.
        /// </summary>
        public UpdateFileSharingRspnMdl(string response = default(string), string shareCode = default(string))
        {
            // Both values may be null when they are not supplied or not returned.
            Response = response;
            ShareCode = shareCode;
        }

        /// <summary>
        /// Gets or sets Repsonse result from Storage Service
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets Sharing Details
        /// </summary>
        [JsonProperty(PropertyName = "ShareCode")]
        public string ShareCode { get; set; }

    }
}
