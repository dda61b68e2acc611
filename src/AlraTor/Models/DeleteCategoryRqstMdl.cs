using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteCategoryRqstMdl
    /// </summary>
    public class DeleteCategoryRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteCategoryRqstMdl() { }
        /// <summary>
        /// CategoryID is nullable; omitting it sends a JSON null rather than zero for the category
        /// to delete.
        /// </summary>
        public DeleteCategoryRqstMdl(string loginToken = default(string), int? categoryID = default(int?))
        { this.LoginToken = loginToken; this.CategoryID = categoryID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets CategoryID
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { set; get; }
    }
}
