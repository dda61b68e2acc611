using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Upload request; FileData must already be a Base64 string, since no encoding is done here.
    /// </summary>
    public class UploadFileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UploadFileRqstMdl class.
        /// </summary>
        public UploadFileRqstMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the UploadFileRqstMdl class.
        /// </summary>
        public UploadFileRqstMdl(string accessKey = default(string), string accountName = default(string), string fileName = default(string), string fileData = default(string))
        {
            // Fields default to null, so omitted values are sent as nulls or left out according to
            // serializer settings.
            AccessKey = accessKey;
            AccountName = accountName;
            FileName = fileName;
            FileData = fileData;
        }

        /// <summary>
        /// Gets or sets Access Key is required to connect your storage  and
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
        /// Gets or sets Name of the file to be uploaded.
        /// </summary>
        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets The encrypted data of the file as Base64 string.
        /// </summary>
        [JsonProperty(PropertyName = "FileData")]
        public string FileData { get; set; }

    }
}
