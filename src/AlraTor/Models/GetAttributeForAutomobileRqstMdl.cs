using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileRqstMdl
    /// </summary>
    public class GetAttributeForAutomobileRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAttributeForAutomobileRqstMdl() { }
        /// <summary>
        /// UID is nullable; omitting it sends a JSON null rather than zero for the record to fetch.
        /// </summary>
        public GetAttributeForAutomobileRqstMdl(string loginToken = default(string), int? uID = default(int?))
        { this.LoginToken = loginToken; this.UID = uID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets UID
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { set; get; }
    }
}
