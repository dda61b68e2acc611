using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteProductRqstMdl
    /// </summary>
    public class DeleteProductRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteProductRqstMdl() { }
        /// <summary>
        /// ProductID is nullable; omitting it sends a JSON null rather than zero for the product to
        /// delete.
        /// </summary>
        public DeleteProductRqstMdl(string loginToken = default(string), int? productID = default(int?))
        { this.LoginToken = loginToken; this.ProductID = productID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets ProductID
        /// </summary>
        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { set; get; }
    }
}
