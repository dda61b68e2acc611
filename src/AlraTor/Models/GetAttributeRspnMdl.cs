using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeRspnMdl
    /// </summary>
    public class GetAttributeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeRspnMdl class.
        /// </summary>
        public GetAttributeRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeRspnMdl class.
        /// </summary>
        public GetAttributeRspnMdl(string response = null, int? attributeID = default(int?), string attributeName = null, int? categoryID = default(int?), string categoryName = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null)
        {
            // All fields are assigned without checks. A missing JSON key leaves the matching
            // property null, including the nullable IDs, so callers must not assume AttributeID or
            // CategoryID has a value.
            Response = response;
            AttributeID = attributeID;
            AttributeName = attributeName;
            CategoryID = categoryID;
            CategoryName = categoryName;
            CreatedBy = createdBy;
            // The dates stay unparsed strings, so their format is whatever the service sends.
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// AttributeID
        /// </summary>
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { get; set; }

        /// <summary>
        /// AttributeName
        /// </summary>
        [JsonProperty(PropertyName = "AttributeName")]
        public string AttributeName { get; set; }

        /// <summary>
        /// CategoryID
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }

        /// <summary>
        /// CategoryName
        /// </summary>
        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// CreatedBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// UpdatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }
    }
}
