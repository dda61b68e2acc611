using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// ChangePasswordRqstMdl
    /// </summary>
    public class ChangePasswordRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json when deserializing; leaves all three
        /// properties null.
        /// </summary>
        public ChangePasswordRqstMdl() { }
        /// <summary>
        /// Every argument is optional, so any omitted value stays null and is written as a JSON
        /// null unless the serializer settings ignore nulls.
        /// </summary>
        public ChangePasswordRqstMdl(string loginToken = default(string), string oldPassword = default(string), string newPassword = default(string))
        { this.LoginToken = loginToken; this.OldPassword = oldPassword; this.NewPassword = newPassword; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets OldPassword
        /// </summary>
        [JsonProperty(PropertyName = "OldPassword")]
        public string OldPassword { set; get; }

        /// <summary>
        /// Gets or Sets NewPassword
        /// </summary>
        [JsonProperty(PropertyName = "NewPassword")]
        public string NewPassword { set; get; }
    }
}
