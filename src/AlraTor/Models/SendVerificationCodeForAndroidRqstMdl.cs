namespace AlraTor.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// HL_AlraTor_SendVerificationCodeForAndroid
    /// </summary>
    public partial class SendVerificationCodeForAndroidRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// SendVerificationCodeForAndroidRqstMdl class.
        /// </summary>
        public SendVerificationCodeForAndroidRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// SendVerificationCodeForAndroidRqstMdl class.
        /// </summary>
        public SendVerificationCodeForAndroidRqstMdl(string accessKey = default(string), string userMobile = default(string))
        {
            // Both fields are sent as given; the mobile number is not checked or normalized in
            // this model.
            AccessKey = accessKey;
            UserMobile = userMobile;
        }
        
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }
        
        /// <summary>
        /// The JSON key is "UserMobile"; the email-based request uses "UserEmail" instead.
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { get; set; }
    
    }
}
