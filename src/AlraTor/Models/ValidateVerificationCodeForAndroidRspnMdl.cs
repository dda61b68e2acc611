namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for ValidateVerificationCodeForAndroid operation.
    /// </summary>
    public partial class ValidateVerificationCodeForAndroidRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ValidateVerificationCodeForAndroidRspnMdl class.
        /// </summary>
        public ValidateVerificationCodeForAndroidRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ValidateVerificationCodeForAndroidRspnMdl class.
        /// </summary>
        public ValidateVerificationCodeForAndroidRspnMdl(int? userID = default(int?), string response = default(string))
        {
            // UserID is nullable, so a failed check that omits it leaves this property null.
            UserID = userID;
            // Response is the raw service message with no interpretation here.
            Response = response;
        }

        /// <summary>
        /// Gets or sets for UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

    }
}
