using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileTypeRqstMdl
    /// </summary>
    public class GetAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileTypeRqstMdl class.
        /// </summary>
        public GetAutomobileTypeRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileTypeRqstMdl class.
        /// </summary>
        public GetAutomobileTypeRqstMdl(string loginToken = null, int? automobileTypeID = default(int?))
        {
            // Omitted values serialize as JSON null. The integer ID is nullable, so 0 is distinct
            // from "not given".
            LoginToken = loginToken;
            AutomobileTypeID = automobileTypeID;
        }

        /// <summary>
        /// LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// AutomobileTypeID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }
    }
}
