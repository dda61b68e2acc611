using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// DeleteAttributeRqstMdl
    /// </summary>
    public class DeleteAttributeRqstMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public DeleteAttributeRqstMdl() { }
        /// <summary>
        /// AttributeID is nullable; leaving it out sends a JSON null instead of zero for the record
        /// to delete.
        /// </summary>
        public DeleteAttributeRqstMdl(string loginToken = default(string), int? attributeID = default(int?))
        { this.LoginToken = loginToken; this.AttributeID = attributeID; }
        /// <summary>
        /// Gets or Sets LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { set; get; }

        /// <summary>
        /// Gets or Sets AttributeID
        /// </summary>
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { set; get; }
    }
}
