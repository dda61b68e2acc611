using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteUserRqstMdl
    /// </summary>
    public class DeleteUserRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteUserRqstMdl() { }
        /// <summary>
        /// The JSON key is "UserId" with lowercase d, unlike "UserID" in the response models; keep
        /// each name as the server expects.
        /// </summary>
        public DeleteUserRqstMdl(string loginToken = default(string), int? userId = default(int?))
        { this.LoginToken = loginToken; this.UserId = userId; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets UserId
        /// </summary>
        [JsonProperty(PropertyName = "UserId")]
        public int? UserId { set; get; }
    }
}
