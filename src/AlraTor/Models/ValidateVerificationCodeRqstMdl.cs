namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for ValidateVerificationCode operation.
    /// </summary>
    public partial class ValidateVerificationCodeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the ValidateVerificationCodeRqstMdl
        /// class.
        /// </summary>
        public ValidateVerificationCodeRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ValidateVerificationCodeRqstMdl
        /// class.
        /// </summary>
        public ValidateVerificationCodeRqstMdl(string accessKey = default(string), string verificationCode = default(string), string userEmail = default(string))
        {
            // AccessKey is sent as given with no check that it is present.
            AccessKey = accessKey;
            // VerificationCode is kept as a string, so leading zeros survive.
            VerificationCode = verificationCode;
            // This variant identifies the user by UserEmail rather than UserMobile.
            UserEmail = userEmail;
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
        /// Gets or sets for UserEmail
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }

    }
}
