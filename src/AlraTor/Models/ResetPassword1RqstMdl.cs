namespace AlraTor.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// HL_AlraTor_ResetPassword1
    /// </summary>
    public partial class ResetPassword1RqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the ResetPassword1RqstMdl class.
        /// </summary>
        public ResetPassword1RqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the ResetPassword1RqstMdl class.
        /// </summary>
        public ResetPassword1RqstMdl(string accessCode = default(string), string emailOrMobile = default(string), string newPassword = default(string))
        {
            AccessCode = accessCode;
            EmailOrMobile = emailOrMobile;
            NewPassword = newPassword;
        }
        
        /// <summary>
        /// The JSON names given here must match what the web service expects; renaming a C#
        /// property leaves the wire name unchanged, but editing this string changes the request the
        /// service receives.
        /// </summary>
        [JsonProperty(PropertyName = "AccessCode")]
        public string AccessCode { get; set; }
        
        [JsonProperty(PropertyName = "EmailOrMobile")]
        public string EmailOrMobile { get; set; }
        
        /// <summary>
        /// Sent exactly as set; this model applies no length, format or null checks, so an unset
        /// value goes out as JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "NewPassword")]
        public string NewPassword { get; set; }
    
    }
}
