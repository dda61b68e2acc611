using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeValueRows
    /// </summary>
    public class GetAttributeValueRows
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeValueRows class.
        /// </summary>
        public GetAttributeValueRows()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeValueRows class.
        /// </summary>
        public GetAttributeValueRows(int? valueUID = default(int?), string attributeValue = null)
        {
            // ValueUID is nullable and stays null when the row omits it. AttributeValue is kept as
            // text even when it holds a number, so compare values as strings.
            ValueUID = valueUID;
            AttributeValue = attributeValue;
        }

        /// <summary>
        /// ValueUID
        /// </summary>
        [JsonProperty(PropertyName = "ValueUID")]
        public int? ValueUID { get; set; }

        /// <summary>
        /// AttributeValue
        /// </summary>
        [JsonProperty(PropertyName = "AttributeValue")]
        public string AttributeValue { get; set; }
    }
}
