/*
 * Carries a reply for one attribute as JSON: the attribute's and its category's IDs and names,
 * audit fields, and a list of GetAttributeValueRows, each pairing a ValueUID with an attribute
 * value string. Json.NET can build it through the parameterless constructor and setters, matching
 * keys by the JsonProperty names, and the second constructor sets all eleven properties at once.
 * On output the value list is written under getAttributeValueRows, the only key here that begins
 * in lower case, so clients reading the JSON must use that spelling.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeValueRspnMdl
    /// </summary>
    public class GetAttributeValueRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeValueRspnMdl class.
        /// </summary>
        public GetAttributeValueRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeValueRspnMdl class.
        /// </summary>
        public GetAttributeValueRspnMdl(string response = null, int? uID = default(int?), int? categoryID = default(int?), string categoryName = null, int? attributeID = default(int?), string attributeName = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null, IList<GetAttributeValueRows> getAttributeValueRows = null)
        {
            // All eleven parameters are optional and default to null; for example passing only
            // uID: 5 and categoryID: 2 sets those two properties and leaves the other nine null.
            Response = response;
            UID = uID;
            // Category and attribute each arrive as an ID plus a name, and the constructor sets
            // both as given without checking that they belong together.
            CategoryID = categoryID;
            CategoryName = categoryName;
            AttributeID = attributeID;
            AttributeName = attributeName;
            CreatedBy = createdBy;
            // Created and updated dates are plain strings, so any format the sender uses passes
            // through unchanged.
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
            // Only the list reference is kept, so adding to or clearing the caller's list later
            // changes these rows too; null stays null and is not turned into an empty list.
            GetAttributeValueRows = getAttributeValueRows;
        }

        /// <summary>
        /// Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// UID
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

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

        /// <summary>
        /// getAttributeValueRows
        /// </summary>
        [JsonProperty(PropertyName = "getAttributeValueRows")]
        public IList<GetAttributeValueRows> GetAttributeValueRows { get; set; }
    }
}
