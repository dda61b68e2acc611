using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeRqstMdl
    /// </summary>
    public class GetAttributeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeRqstMdl class.
        /// </summary>
        public GetAttributeRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeRqstMdl class.
        /// </summary>
        public GetAttributeRqstMdl(string loginToken = null, int? attributeID = default(int?))
        {
            // Both values default to null and are written to JSON as null when left out. The wire
            // names come from the JsonProperty attributes, so renaming a C# property does not
            // change the request.
            LoginToken = loginToken;
            AttributeID = attributeID;
        }

        /// <summary>
        /// LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// AttributeID
        /// </summary>
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { get; set; }
    }
}
