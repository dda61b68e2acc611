using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteUserRspnMdl
    /// </summary>
    public class DeleteUserRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteUserRspnMdl() { }
        /// <summary>
        /// The JSON key here is "UserID", differing in case from the request's "UserId".
        /// </summary>
        public DeleteUserRspnMdl(int? userID = default(int?), string response = default(string))
        { this.UserID = userID; this.Response = response; }
        /// <summary>
        /// Gets or Sets UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
