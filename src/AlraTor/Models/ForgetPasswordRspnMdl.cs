using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// ForgetPasswordRspnMdl
    /// </summary>
    public class ForgetPasswordRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public ForgetPasswordRspnMdl() { }
        /// <summary>
        /// Response is the only field, so it alone carries the outcome.
        /// </summary>
        public ForgetPasswordRspnMdl(string response = default(string))
        { this.Response = response; }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
