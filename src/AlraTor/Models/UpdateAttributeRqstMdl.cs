/*
 * Holds the JSON request body for updating one attribute: login token, attribute ID and name, and
 * category ID. Newtonsoft.Json serializes it by the JsonProperty names.
 */
namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAttribute
    /// </summary>
    public partial class UpdateAttributeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeRqstMdl class.
        /// </summary>
        public UpdateAttributeRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeRqstMdl class.
        /// </summary>
        public UpdateAttributeRqstMdl(string loginToken = default(string), int? attributeID = default(int?), string attributeName = default(string), int? categoryID = default(int?))
        {
            // Values are stored as given, with nulls for omitted arguments, so an omitted
            // attributeID is sent as no number rather than zero.
            LoginToken = loginToken;
            AttributeID = attributeID;
            AttributeName = attributeName;
            CategoryID = categoryID;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { get; set; }
        
        [JsonProperty(PropertyName = "AttributeName")]
        public string AttributeName { get; set; }
        
        /// <summary>
        /// CategoryID sits next to AttributeID, so one request can rename the attribute and set its
        /// category together.
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
    
    }
}
