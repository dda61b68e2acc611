using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileForAndroidRqstMdl
    /// </summary>
    public class GetAutomobileForAndroidRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileForAndroidRqstMdl class.
        /// </summary>
        public GetAutomobileForAndroidRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileForAndroidRqstMdl class.
        /// </summary>
        public GetAutomobileForAndroidRqstMdl(string loginToken = null, int? automobileID = default(int?))
        {
            // Omitted arguments serialize as JSON null. The JSON key names are fixed by the
            // attributes, so they must match the service whatever the C# names become.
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
