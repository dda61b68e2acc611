using System.Linq;
using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// The StorageName returned here must be kept, because downloads and file sharing address the
    /// file by it rather than by FileName.
    /// </summary>
    public class UploadFileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UploadFileRspnMdl class.
        /// </summary>
        public UploadFileRspnMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the UploadFileRspnMdl class.
        /// </summary>
        public UploadFileRspnMdl(string response = default(string), string storageName = default(string))
        {
            // Both values may be null when absent from the response.
            Response = response;
            StorageName = storageName;
        }

        /// <summary>
        /// Gets or sets Repsonse result from Storage Service
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets System Generated name for the uploaded file. Storage
        /// Name is used to Download File.
        /// </summary>
        [JsonProperty(PropertyName = "StorageName")]
        public string StorageName { get; set; }

    }
}
