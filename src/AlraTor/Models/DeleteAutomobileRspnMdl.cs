using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteAutomobileRspnMdl
    /// </summary>
    public class DeleteAutomobileRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteAutomobileRspnMdl() { }
        /// <summary>
        /// A response lacking AutomobileID deserializes to null, so check HasValue before using the
        /// echoed identifier.
        /// </summary>
        public DeleteAutomobileRspnMdl(int? automobileID = default(int?), string response = default(string))
        { this.AutomobileID = automobileID; this.Response = response; }
        /// <summary>
        /// Gets or Sets AutomobileID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
