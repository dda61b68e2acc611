/*
 * Holds the single Response string of an Android forgot-password reply, read from and written to
 * JSON under the key "Response".
 */
using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// ForgetPasswordForAndroidRspnMdl
    /// </summary>
    public class ForgetPasswordForAndroidRspnMdl
    {
        /// <summary>
        /// Newtonsoft.Json uses this empty constructor when deserializing, then fills Response.
        /// </summary>
        public ForgetPasswordForAndroidRspnMdl() { }
        /// <summary>
        /// Omitting the argument leaves Response null.
        /// </summary>
        public ForgetPasswordForAndroidRspnMdl(string response = default(string))
        { this.Response = response; }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
