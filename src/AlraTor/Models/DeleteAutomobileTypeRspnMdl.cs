using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteAutomobileTypeRspnMdl
    /// </summary>
    public class DeleteAutomobileTypeRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteAutomobileTypeRspnMdl() { }
        /// <summary>
        /// A response lacking AutomobileTypeID deserializes to null, so check HasValue before using
        /// the echoed identifier.
        /// </summary>
        public DeleteAutomobileTypeRspnMdl(int? automobileTypeID = default(int?), string response = default(string))
        { this.AutomobileTypeID = automobileTypeID; this.Response = response; }
        /// <summary>
        /// Gets or Sets AutomobileTypeID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
