namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for ValidateLogin operation.
    /// </summary>
    public partial class ValidateLoginRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the ValidateLoginRqstMdl class.
        /// </summary>
        public ValidateLoginRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ValidateLoginRqstMdl class.
        /// </summary>
        public ValidateLoginRqstMdl(string email = default(string), string password = default(string), string ip = default(string))
        {
            // The JSON names Email and IP differ from the EmailOrMobile and LoginIP used by
            // ValidateLogin1RqstMdl, so the two request models are not interchangeable.
            Email = email;
            // Password is serialized as plain text along with the rest of the request.
            Password = password;
            IP = ip;
        }

        /// <summary>
        /// Gets or sets for Email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets for Password
        /// </summary>
        [JsonProperty(PropertyName = "Password")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets for IP
        /// </summary>
        [JsonProperty(PropertyName = "IP")]
        public string IP { get; set; }

    }
}
