using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileTypeRows
    /// </summary>
    public class GetAttributeForAutomobileTypeRows
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeForAutomobileTypeRows class.
        /// </summary>
        public GetAttributeForAutomobileTypeRows()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeForAutomobileTypeRows class.
        /// </summary>
        public GetAttributeForAutomobileTypeRows(int? aTAttributeUID = default(int?), int? categoryID = default(int?), string categoryName = null, int? attributeID = default(int?), string attributeName = null, int? attributeOrder = default(int?), string attributeValue = null, int? isActive = default(int?))
        {
            // All fields are nullable and stored as given. IsActive is an int, not a bool, so test
            // the exact value the service uses rather than treating any non-zero value as true.
            ATAttributeUID = aTAttributeUID;
            CategoryID = categoryID;
            CategoryName = categoryName;
            AttributeID = attributeID;
            AttributeName = attributeName;
            // AttributeOrder is only carried here. Rows are not sorted by it, so sort on the
            // caller's side if the order matters, and allow for null values.
            AttributeOrder = attributeOrder;
            // AttributeValue is text even when it holds a number.
            AttributeValue = attributeValue;
            IsActive = isActive;
        }

        /// <summary>
        /// ATAttributeUID
        /// </summary>
        [JsonProperty(PropertyName = "ATAttributeUID")]
        public int? ATAttributeUID { get; set; }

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
        /// AttributeOrder
        /// </summary>
        [JsonProperty(PropertyName = "AttributeOrder")]
        public int? AttributeOrder { get; set; }

        /// <summary>
        /// AttributeValue
        /// </summary>
        [JsonProperty(PropertyName = "AttributeValue")]
        public string AttributeValue { get; set; }

        /// <summary>
        /// IsActive
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }
    }
}
