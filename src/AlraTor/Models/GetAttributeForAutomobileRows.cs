using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileRows
    /// </summary>
    public class GetAttributeForAutomobileRows
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json when filling the attribute rows of a
        /// response.
        /// </summary>
        public GetAttributeForAutomobileRows() { }
        /// <summary>
        /// The JSON key is "AAttributeUID" with a doubled A; the property name must keep matching
        /// it or the value stays null. IsActive is a nullable int, not a bool, so test its numeric
        /// value rather than truthiness. AttributeValue is always a string whatever the attribute
        /// holds, so numeric use needs parsing. AttributeOrder is given, but rows are not sorted by
        /// it here.
        /// </summary>
        public GetAttributeForAutomobileRows(int? aAttributeUID = default(int?), int? categoryID = default(int?), string categoryName = default(string), int? attributeID = default(int?), string attributeName = default(string), int? attributeOrder = default(int?), string attributeValue = default(string), int? isActive = default(int?))
        { this.AAttributeUID = aAttributeUID; this.CategoryID = categoryID; this.CategoryName = categoryName; this.AttributeID = attributeID; this.AttributeName = attributeName; this.AttributeOrder = attributeOrder; this.AttributeValue = attributeValue; this.IsActive = isActive; }
        /// <summary>
        /// Gets or Sets AAttributeUID
        /// </summary>
        [JsonProperty(PropertyName = "AAttributeUID")]
        public int? AAttributeUID { set; get; }

        /// <summary>
        /// Gets or Sets CategoryID
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { set; get; }

        /// <summary>
        /// Gets or Sets CategoryName
        /// </summary>
        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { set; get; }

        /// <summary>
        /// Gets or Sets AttributeID
        /// </summary>
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { set; get; }

        /// <summary>
        /// Gets or Sets AttributeName
        /// </summary>
        [JsonProperty(PropertyName = "AttributeName")]
        public string AttributeName { set; get; }

        /// <summary>
        /// Gets or Sets AttributeOrder
        /// </summary>
        [JsonProperty(PropertyName = "AttributeOrder")]
        public int? AttributeOrder { set; get; }

        /// <summary>
        /// Gets or Sets AttributeValue
        /// </summary>
        [JsonProperty(PropertyName = "AttributeValue")]
        public string AttributeValue { set; get; }

        /// <summary>
        /// Gets or Sets IsActive
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { set; get; }
    }
}
