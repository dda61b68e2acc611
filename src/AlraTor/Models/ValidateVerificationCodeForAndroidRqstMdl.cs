namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for ValidateVerificationCodeForAndroid operation.
    /// </summary>
    public partial class ValidateVerificationCodeForAndroidRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ValidateVerificationCodeForAndroidRqstMdl class.
        /// </summary>
        public ValidateVerificationCodeForAndroidRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ValidateVerificationCodeForAndroidRqstMdl class.
        /// </summary>
        public ValidateVerificationCodeForAndroidRqstMdl(string accessKey = default(string), string verificationCode = default(string), string userMobile = default(string))
        {
            // AccessKey is passed through unchanged; nothing here checks that it is present or
            // well formed.
            AccessKey = accessKey;
            // VerificationCode is a string, so leading zeros in a numeric code are kept.
            VerificationCode = verificationCode;
            // This variant identifies the user by UserMobile, while
            // ValidateVerificationCodeRqstMdl uses UserEmail.
            UserMobile = userMobile;
        }

        /// <summary>
        /// Gets or sets for AccessKey
        /// </summary>
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }

        /// <summary>
        /// Gets or sets for VerificationCode
        /// </summary>
        [JsonProperty(PropertyName = "VerificationCode")]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or sets for UserMobile
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { get; set; }

    }
}
