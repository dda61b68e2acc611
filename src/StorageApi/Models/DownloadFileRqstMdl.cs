using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Identifies a stored file by the StorageName that an upload returned, together with the
    /// account credentials.
    /// </summary>
    public class DownloadFileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the DownloadFileRqstMdl class.
        /// </summary>
        public DownloadFileRqstMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the DownloadFileRqstMdl class.
        /// </summary>
        public DownloadFileRqstMdl(string accessKey = default(string), string accountName = default(string), string storageName = default(string))
        {
            // Every argument defaults to null, so a partly filled request can be built; the
            // properties are sent under the exact JSON names given in the attributes.
            AccessKey = accessKey;
            AccountName = accountName;
            StorageName = storageName;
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
        /// Gets or sets Storage id in Book Service.
        /// </summary>
        [JsonProperty(PropertyName = "StorageName")]
        public string StorageName { get; set; }

    }
}
