using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteCategoryRspnMdl
    /// </summary>
    public class DeleteCategoryRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteCategoryRspnMdl() { }
        /// <summary>
        /// A response lacking CategoryID deserializes to null, so check HasValue before using the
        /// echoed identifier.
        /// </summary>
        public DeleteCategoryRspnMdl(int? categoryID = default(int?), string response = default(string))
        { this.CategoryID = categoryID; this.Response = response; }
        /// <summary>
        /// Gets or Sets CategoryID
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { set; get; }

        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }
    }
}
