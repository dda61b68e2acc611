using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileTypeRqstMdl
    /// </summary>
    public class GetAttributeForAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeForAutomobileTypeRqstMdl class.
        /// </summary>
        public GetAttributeForAutomobileTypeRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeForAutomobileTypeRqstMdl class.
        /// </summary>
        public GetAttributeForAutomobileTypeRqstMdl(string loginToken = null, int? uID = default(int?))
        {
            // Every argument defaults to null, and the default serializer settings write nulls as
            // JSON null, so a token or UID left out is still sent as an explicit null rather than
            // omitted. Set both before the request goes out.
            LoginToken = loginToken;
            // UID is nullable, so 0 is a real value sent as 0 and is distinct from "not given".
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
