using System;
using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DataSetRspnMdl
    /// </summary>
    public class DataSetRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DataSetRspnMdl() { }
        /// <summary>
        /// Data is typed as Object, so Newtonsoft.Json fills it with a JToken or null; callers must
        /// convert it themselves.
        /// </summary>
        public DataSetRspnMdl(string response = default(string), Object data = default(Object))
        { this.Response = response; this.Data = data; }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }

        /// <summary>
        /// Gets or Sets Data
        /// </summary>
        [JsonProperty(PropertyName = "Data")]
        public Object Data { set; get; }
    }
}
