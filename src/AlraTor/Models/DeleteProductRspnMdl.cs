using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteProductRspnMdl
    /// </summary>
    public class DeleteProductRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteProductRspnMdl() { }
        /// <summary>
        /// A response lacking ProductID deserializes to null, so check HasValue before using the
        /// echoed identifier.
        /// </summary>
        public DeleteProductRspnMdl(int? productID = default(int?), string response = default(string))
        { this.ProductID = productID; this.Response = response; }
        /// <summary>
        /// Gets or Sets ProductID
        /// </summary>
        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
