namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for ValidateLogin1 operation.
    /// </summary>
    public partial class ValidateLogin1RspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the ValidateLogin1RspnMdl class.
        /// </summary>
        public ValidateLogin1RspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ValidateLogin1RspnMdl class.
        /// </summary>
        public ValidateLogin1RspnMdl(object userOrganization = default(object), object userPolicy = default(object), string response = default(string), string loginToken = default(string), int? userID = default(int?), string userName = default(string), string userType = default(string), string userEmail = default(string), string userMobile = default(string))
        {
            // UserOrganization and UserPolicy are typed as object, so Newtonsoft.Json fills them
            // with its generic token types such as JObject or JArray, which callers must convert
            // themselves.
            UserOrganization = userOrganization;
            UserPolicy = userPolicy;
            // Response, LoginToken and the other fields are all optional, so any field missing
            // from the reply is null.
            Response = response;
            // LoginToken is the value the request models send back in their LoginToken field.
            LoginToken = loginToken;
            // This model uses the JSON name UserID, while ValidateLoginRspnMdl uses UserId, so the
            // two are not interchangeable.
            UserID = userID;
            UserName = userName;
            UserType = userType;
            UserEmail = userEmail;
            // UserMobile appears only in this login reply, not in ValidateLoginRspnMdl.
            UserMobile = userMobile;
        }

        /// <summary>
        /// Gets or sets for UserOrganization
        /// </summary>
        [JsonProperty(PropertyName = "UserOrganization")]
        public object UserOrganization { get; set; }

        /// <summary>
        /// Gets or sets for UserPolicy
        /// </summary>
        [JsonProperty(PropertyName = "UserPolicy")]
        public object UserPolicy { get; set; }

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
        /// Gets or sets for UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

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
        /// Gets or sets for UserEmail
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets for UserMobile
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { get; set; }

    }
}
