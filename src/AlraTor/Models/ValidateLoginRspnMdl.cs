namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for ValidateLogin operation.
    /// </summary>
    public partial class ValidateLoginRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the ValidateLoginRspnMdl class.
        /// </summary>
        public ValidateLoginRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ValidateLoginRspnMdl class.
        /// </summary>
        public ValidateLoginRspnMdl(object userPolicy = default(object), object userOrganization = default(object), string response = default(string), string loginToken = default(string), int? userId = default(int?), string userName = default(string), string userType = default(string), string email = default(string))
        {
            // UserPolicy and UserOrganization are typed as object, so they deserialize to generic
            // Newtonsoft.Json tokens rather than typed models.
            UserPolicy = userPolicy;
            UserOrganization = userOrganization;
            Response = response;
            LoginToken = loginToken;
            // The JSON name is UserId, not UserID as in ValidateLogin1RspnMdl; Newtonsoft.Json
            // matches names case-insensitively when reading, but writes this exact casing.
            UserId = userId;
            UserName = userName;
            UserType = userType;
            // This reply carries Email but no mobile field, unlike ValidateLogin1RspnMdl.
            Email = email;
        }

        /// <summary>
        /// Gets or sets for UserPolicy
        /// </summary>
        [JsonProperty(PropertyName = "UserPolicy")]
        public object UserPolicy { get; set; }

        /// <summary>
        /// Gets or sets for UserOrganization
        /// </summary>
        [JsonProperty(PropertyName = "UserOrganization")]
        public object UserOrganization { get; set; }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets for LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets for UserId
        /// </summary>
        [JsonProperty(PropertyName = "UserId")]
        public int? UserId { get; set; }

        /// <summary>
        /// Gets or sets for UserName
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets for UserType
        /// </summary>
        [JsonProperty(PropertyName = "UserType")]
        public string UserType { get; set; }

        /// <summary>
        /// Gets or sets for Email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

    }
}
