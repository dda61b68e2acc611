using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetCategoryForAutomobileRqstMdl
    /// </summary>
    public class GetCategoryForAutomobileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileRqstMdl class.
        /// </summary>
        public GetCategoryForAutomobileRqstMdl(string loginToken = null, int? uID = default(int?))
        {
            // Omitted arguments serialize as JSON null. UID is nullable, so 0 is sent as a real
            // value.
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
