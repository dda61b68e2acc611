using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteAutomobileTypeRqstMdl
    /// </summary>
    public class DeleteAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteAutomobileTypeRqstMdl() { }
        /// <summary>
        /// AutomobileTypeID is nullable; omitting it sends a JSON null rather than zero for the
        /// type to delete.
        /// </summary>
        public DeleteAutomobileTypeRqstMdl(string loginToken = default(string), int? automobileTypeID = default(int?))
        { this.LoginToken = loginToken; this.AutomobileTypeID = automobileTypeID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets AutomobileTypeID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { set; get; }
    }
}
