using System.Linq;
using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Download result; FileData carries the file as a Base64 string that the caller must decode
    /// itself.
    /// </summary>
    public class DownloadFileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the DownloadFileRspnMdl class.
        /// </summary>
        public DownloadFileRspnMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the DownloadFileRspnMdl class.
        /// </summary>
        public DownloadFileRspnMdl(string response = default(string), string fileName = default(string), string fileData = default(string))
        {
            // Any value may be null, either from these defaults or when the service omits the
            // field.
            Response = response;
            FileName = fileName;
            FileData = fileData;
        }

        /// <summary>
        /// Gets or sets Response result from Storage Service
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets Name of the requested file.
        /// </summary>
        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets encrypted file as Base64 string.
        /// </summary>
        [JsonProperty(PropertyName = "FileData")]
        public string FileData { get; set; }

    }
}
