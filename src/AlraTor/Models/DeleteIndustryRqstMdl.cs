using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteIndustryRqstMdl
    /// </summary>
    public class DeleteIndustryRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteIndustryRqstMdl() { }
        /// <summary>
        /// IndustryID is nullable; omitting it sends a JSON null rather than zero for the industry
        /// to delete.
        /// </summary>
        public DeleteIndustryRqstMdl(string loginToken = default(string), int? industryID = default(int?))
        { this.LoginToken = loginToken; this.IndustryID = industryID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets IndustryID
        /// </summary>
        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { set; get; }
    }
}
