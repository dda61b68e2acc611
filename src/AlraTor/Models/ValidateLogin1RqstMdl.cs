namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for ValidateLogin1 operation.
    /// </summary>
    public partial class ValidateLogin1RqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the ValidateLogin1RqstMdl class.
        /// </summary>
        public ValidateLogin1RqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ValidateLogin1RqstMdl class.
        /// </summary>
        public ValidateLogin1RqstMdl(string emailOrMobile = default(string), string password = default(string), string loginIP = default(string))
        {
            // EmailOrMobile is one field for either identifier, so the model does not say which
            // kind it holds.
            EmailOrMobile = emailOrMobile;
            // Password is held and serialized as plain text in this object, so anything that logs
            // or serializes the request will include it.
            Password = password;
            // LoginIP is passed through unchanged with no format check.
            LoginIP = loginIP;
        }

        /// <summary>
        /// Gets or sets for EmailOrMobile
        /// </summary>
        [JsonProperty(PropertyName = "EmailOrMobile")]
        public string EmailOrMobile { get; set; }

        /// <summary>
        /// Gets or sets for Password
        /// </summary>
        [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets for LoginIP
        /// </summary>
        [JsonProperty(PropertyName = "LoginIP")]
        public string LoginIP { get; set; }

    }
}
