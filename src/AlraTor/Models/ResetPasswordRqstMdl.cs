namespace AlraTor.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// HL_AlraTor_ResetPassword
    /// </summary>
    public partial class ResetPasswordRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the ResetPasswordRqstMdl class.
        /// </summary>
        public ResetPasswordRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the ResetPasswordRqstMdl class.
        /// </summary>
        public ResetPasswordRqstMdl(string accessCode = default(string), string email = default(string), string newPassword = default(string))
        {
            // Unlike ResetPassword1RqstMdl, this request carries Email rather than EmailOrMobile,
            // so the two models are not interchangeable on the wire.
            AccessCode = accessCode;
            Email = email;
            NewPassword = newPassword;
        }
        
        [JsonProperty(PropertyName = "AccessCode")]
        public string AccessCode { get; set; }
        
        /// <summary>
        /// Serialized under the JSON name "Email"; the service sees only this key, not the C#
        /// property name.
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }
        
        [JsonProperty(PropertyName = "NewPassword")]
        public string NewPassword { get; set; }
    
    }
}
