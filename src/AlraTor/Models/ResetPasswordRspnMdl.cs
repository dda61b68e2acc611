namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// HL_AlraTor_ResetPassword
    /// </summary>
    public partial class ResetPasswordRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the ResetPasswordRspnMdl class.
        /// </summary>
        public ResetPasswordRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the ResetPasswordRspnMdl class.
        /// </summary>
        public ResetPasswordRspnMdl(string response = default(string), int? userID = default(int?))
        {
            // Same shape as ResetPassword1RspnMdl; a missing field leaves its property null.
            Response = response;
            UserID = userID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Null when the service omits UserID, so read it only after checking HasValue.
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }
    
    }
}
