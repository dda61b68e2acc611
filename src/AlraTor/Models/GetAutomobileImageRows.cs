using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileImageRows
    /// </summary>
    public class GetAutomobileImageRows
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileImageRows class.
        /// </summary>
        public GetAutomobileImageRows()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileImageRows class.
        /// </summary>
        public GetAutomobileImageRows(string fileName = null, string storageName = null, string shareCode = null, string publicURL = null)
        {
            // All four strings are kept exactly as received. PublicURL is not checked or parsed
            // here, so it may be null or malformed and must be validated before it is loaded.
            FileName = fileName;
            StorageName = storageName;
            ShareCode = shareCode;
            PublicURL = publicURL;
        }

        /// <summary>
        /// FileName
        /// </summary>
        [JsonProperty(PropertyName = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// StorageName
        /// </summary>
        [JsonProperty(PropertyName = "StorageName")]
        public string StorageName { get; set; }

        /// <summary>
        /// ShareCode
        /// </summary>
        [JsonProperty(PropertyName = "ShareCode")]
        public string ShareCode { get; set; }

        /// <summary>
        /// PublicURL
        /// </summary>
        [JsonProperty(PropertyName = "PublicURL")]
        public string PublicURL { get; set; }
    }
}
