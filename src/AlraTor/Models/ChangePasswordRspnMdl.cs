using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// ChangePasswordRspnMdl
    /// </summary>
    public class ChangePasswordRspnMdl
    {
        /// <summary>
        /// Required by Newtonsoft.Json to create the instance before filling properties from JSON.
        /// </summary>
        public ChangePasswordRspnMdl() { }
        /// <summary>
        /// UserID is nullable, so a response without that field deserializes to null rather than
        /// zero.
        /// </summary>
        public ChangePasswordRspnMdl(string response = default(string), int? userID = default(int?))
        { this.Response = response; this.UserID = userID; }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }

        /// <summary>
        /// Gets or Sets UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { set; get; }
    }
}
