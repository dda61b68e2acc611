namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// HL_AlraTor_ResetPassword1
    /// </summary>
    public partial class ResetPassword1RspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the ResetPassword1RspnMdl class.
        /// </summary>
        public ResetPassword1RspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the ResetPassword1RspnMdl class.
        /// </summary>
        public ResetPassword1RspnMdl(string response = default(string), int? userID = default(int?))
        {
            // Both values come straight from the service's JSON; a field missing from the body
            // leaves its property null rather than failing.
            Response = response;
            UserID = userID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Nullable so that a response without a UserID still deserializes; callers must check
        /// HasValue before using it.
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }
    
    }
}
