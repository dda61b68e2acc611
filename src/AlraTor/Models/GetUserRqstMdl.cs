using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a single user. Note the parameter order: userId comes before loginToken, unlike
    /// the other single-item requests, so positional calls must follow this order.
    /// </summary>
    public class GetUserRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetUserRqstMdl class.
        /// </summary>
        public GetUserRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetUserRqstMdl class.
        /// </summary>
        public GetUserRqstMdl(int? userId = default(int?), string loginToken = default(string))
        {
            // The JSON key is "UserId" in mixed case, while the reply uses "UserID". The two
            // spellings are kept distinct.
            UserId = userId;
            LoginToken = loginToken;
        }

        /// <summary>
        /// Gets or sets userId
        /// </summary>
        [JsonProperty(PropertyName = "UserId")]
        public int? UserId { get; set; }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

    }
}
