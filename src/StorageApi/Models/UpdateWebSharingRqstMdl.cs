using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Web sharing takes the file data itself rather than a StorageName, so the caller resends the
    /// Base64 content.
    /// </summary>
    public class UpdateWebSharingRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateWebSharingRqstMdl class.
        /// </summary>
        public UpdateWebSharingRqstMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the UpdateWebSharingRqstMdl class.
        /// </summary>
        public UpdateWebSharingRqstMdl(string accessKey = default(string), string accountName = default(string), string fileName = default(string), string fileData = default(string))
        {
            // All fields default to null; the property names in the JSON attributes must stay as
            // they are to match the service.
            AccessKey = accessKey;
            AccountName = accountName;
            FileName = fileName;
            FileData = fileData;
        }

        /// <summary>
        /// Gets or sets Access Key is required to connect your storage and
        /// account.
        /// </summary>
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }

        /// <summary>
        /// Gets or sets User Account id in Book Service
        /// </summary>
        [JsonProperty(PropertyName = "AccountName")]
        public string AccountName { get; set; }

        /// <summary>
        /// Gets or sets Name of the file
        /// </summary>
        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets The encrypted file data as Base64 string
        /// </summary>
        [JsonProperty(PropertyName = "FileData")]
        public string FileData { get; set; }

    }
}
