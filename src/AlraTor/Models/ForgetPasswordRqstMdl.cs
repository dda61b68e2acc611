using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// ForgetPasswordRqstMdl
    /// </summary>
    public class ForgetPasswordRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public ForgetPasswordRqstMdl() { }
        /// <summary>
        /// Unlike the Android variant, this request identifies the user by Email and also sends a
        /// Url string.
        /// </summary>
        public ForgetPasswordRqstMdl(string email = default(string), string url = default(string))
        { this.Email = email; this.Url = url; }
        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { set; get; }

        /// <summary>
        /// Gets or Sets Url
        /// </summary>
        [JsonProperty(PropertyName = "Url")]
        public string Url { set; get; }
    }
}
