using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeValueRqstMdl
    /// </summary>
    public class GetAttributeValueRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeValueRqstMdl class.
        /// </summary>
        public GetAttributeValueRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeValueRqstMdl class.
        /// </summary>
        public GetAttributeValueRqstMdl(string loginToken = null, int? uID = default(int?))
        {
            // Both values default to null and serialize as JSON null when not set. UID is
            // nullable, so 0 differs from "not given".
            LoginToken = loginToken;
            UID = uID;
        }

        /// <summary>
        /// LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// UID
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    }
}
