using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteStatusRqstMdl
    /// </summary>
    public class DeleteStatusRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteStatusRqstMdl() { }
        /// <summary>
        /// StatusID is nullable; omitting it sends a JSON null rather than zero for the status to
        /// delete.
        /// </summary>
        public DeleteStatusRqstMdl(string loginToken = default(string), int? statusID = default(int?))
        { this.LoginToken = loginToken; this.StatusID = statusID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets StatusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { set; get; }
    }
}
