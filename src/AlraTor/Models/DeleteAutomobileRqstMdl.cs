using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteAutomobileRqstMdl
    /// </summary>
    public class DeleteAutomobileRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteAutomobileRqstMdl() { }
        /// <summary>
        /// AutomobileID is nullable; omitting it sends a JSON null rather than zero for the record
        /// to delete.
        /// </summary>
        public DeleteAutomobileRqstMdl(string loginToken = default(string), int? automobileID = default(int?))
        { this.LoginToken = loginToken; this.AutomobileID = automobileID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets AutomobileID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { set; get; }
    }
}
