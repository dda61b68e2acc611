using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileRqstMdl
    /// </summary>
    public class GetAutomobileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileRqstMdl class.
        /// </summary>
        public GetAutomobileRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileRqstMdl class.
        /// </summary>
        public GetAutomobileRqstMdl(string loginToken = null, int? automobileID = default(int?))
        {
            // Both values default to null and are sent as JSON null when not set. AutomobileID is
            // nullable, so 0 is sent as a real value.
            LoginToken = loginToken;
            AutomobileID = automobileID;
        }

        /// <summary>
        /// LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// AutomobileID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }
    }
}
