using System.Linq;
using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Result of a web sharing update; PublicUrl is the link the service returns for the file.
    /// </summary>
    public class UpdateWebSharingRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateWebSharingRspnMdl class.
        /// </summary>
        public UpdateWebSharingRspnMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the UpdateWebSharingRspnMdl class.
        /// </summary>
        public UpdateWebSharingRspnMdl(string response = default(string), string publicUrl = default(string))
        {
            // Either value may be null when the service leaves it out.
            Response = response;
            PublicUrl = publicUrl;
        }

        /// <summary>
        /// Gets or sets Repsonse result from Storage Service
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets Public Url return by Storage Service
        /// </summary>
        [JsonProperty(PropertyName = "PublicUrl")]
        public string PublicUrl { get; set; }

    }
}
