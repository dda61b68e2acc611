namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for ValidateVerificationCode operation.
    /// </summary>
    public partial class ValidateVerificationCodeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the ValidateVerificationCodeRspnMdl
        /// class.
        /// </summary>
        public ValidateVerificationCodeRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ValidateVerificationCodeRspnMdl
        /// class.
        /// </summary>
        public ValidateVerificationCodeRspnMdl(int? userID = default(int?), string response = default(string))
        {
            // UserID is nullable, so a reply that omits it leaves this property null.
            UserID = userID;
            // Response is the raw service message.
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
