using Newtonsoft;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace StorageApi.Models
{
    /// <summary>
    /// Request that switches file sharing for one stored file, addressed by StorageName.
    /// </summary>
    public class UpdateFileSharingRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFileSharingRqstMdl class.
        /// </summary>
        public UpdateFileSharingRqstMdl()
        { }

        /// <summary>
        /// Initializes a new instance of the UpdateFileSharingRqstMdl class.
        /// </summary>
        public UpdateFileSharingRqstMdl(string accessKey = default(string), string accountName = default(string), string storageName = default(string), int? sharePublic = default(int?))
        {
            // SharePublic is nullable, so leaving it unset means a null value rather than zero.
            AccessKey = accessKey;
            AccountName = accountName;
            StorageName = storageName;
            // The flag is an int, not a bool, so its accepted values are set by the service, not
            // by this type.
            SharePublic = sharePublic;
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

        /// <summary>
        /// Gets or sets Flag to define if the file to be shared publically
        /// </summary>
        [JsonProperty(PropertyName = "SharePublic")]
        public int? SharePublic { get; set; }

    }
}
