using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// ForgetPasswordForAndroidRqstMdl
    /// </summary>
    public class ForgetPasswordForAndroidRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public ForgetPasswordForAndroidRqstMdl() { }
        /// <summary>
        /// Unlike the other requests, this one carries AccessKey and UserMobile instead of a
        /// LoginToken.
        /// </summary>
        public ForgetPasswordForAndroidRqstMdl(string accessKey = default(string), string userMobile = default(string))
        { this.AccessKey = accessKey; this.UserMobile = userMobile; }
        /// <summary>
        /// Gets or Sets AccessKey
        /// </summary>
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { set; get; }

        /// <summary>
        /// Gets or Sets UserMobile
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { set; get; }
    }
}
