using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteAttributeRspnMdl
    /// </summary>
    public class DeleteAttributeRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteAttributeRspnMdl() { }
        /// <summary>
        /// Parameter order differs from the request model: the identifier comes first, then
        /// Response.
        /// </summary>
        public DeleteAttributeRspnMdl(int? attributeID = default(int?), string response = default(string))
        { this.AttributeID = attributeID; this.Response = response; }
        /// <summary>
        /// Gets or Sets AttributeID
        /// </summary>
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
