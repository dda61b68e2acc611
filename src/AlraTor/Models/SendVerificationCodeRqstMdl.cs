namespace AlraTor.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// HL_AlraTor_SendVerificationCode
    /// </summary>
    public partial class SendVerificationCodeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the SendVerificationCodeRqstMdl class.
        /// </summary>
        public SendVerificationCodeRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the SendVerificationCodeRqstMdl class.
        /// </summary>
        public SendVerificationCodeRqstMdl(string accessKey = default(string), string userEmail = default(string))
        {
            // Both fields go out unchanged; an unset UserEmail serializes as null.
            AccessKey = accessKey;
            UserEmail = userEmail;
        }
        
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }
        
        /// <summary>
        /// The JSON key differs from the Android variant's "UserMobile", so the two requests are
        /// not interchangeable.
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }
    
    }
}
