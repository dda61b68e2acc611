/*
 * Holds the JSON request body for updating attribute values on an automobile type; it matches the
 * per-automobile request except that an AutomobileTypeID takes the place of the AutomobileID. The
 * request carries a login token, UID and type ID plus a list of rows, each giving category,
 * attribute, order, value and active flag. Newtonsoft.Json writes every property under its
 * JsonProperty name, and nothing here validates or fills in missing values.
 */
namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;
    
    /// <summary>
    /// UpdateAttributeForAutomobileTypeRows
    /// </summary>
    public partial class UpdateAttributeForAutomobileTypeRows
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileTypeRows class.
        /// </summary>
        public UpdateAttributeForAutomobileTypeRows() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileTypeRows class.
        /// </summary>
        public UpdateAttributeForAutomobileTypeRows(int? categoryID = default(int?), int? attributeID = default(int?), int? attributeOrder = default(int?), string attributeValue = default(string), int? isActive = default(int?))
        {
            // All five values are copied straight into the properties; with every argument omitted
            // this matches the parameterless constructor, leaving every property null.
            CategoryID = categoryID;
            AttributeID = attributeID;
            AttributeOrder = attributeOrder;
            AttributeValue = attributeValue;
            IsActive = isActive;
        }
        
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
        
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { get; set; }
        
        [JsonProperty(PropertyName = "AttributeOrder")]
        public int? AttributeOrder { get; set; }
        
        [JsonProperty(PropertyName = "AttributeValue")]
        public string AttributeValue { get; set; }
        
        /// <summary>
        /// IsActive is sent as a nullable number, so the receiver sees 0, 1 or other integers, or
        /// null when the caller never set it.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateAttributeForAutomobileType
    /// </summary>
    public partial class UpdateAttributeForAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileTypeRqstMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileTypeRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileTypeRqstMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileTypeRqstMdl(string loginToken = default(string), int? uID = default(int?), int? automobileTypeID = default(int?), IList<UpdateAttributeForAutomobileTypeRows> updateAttributeForAutomobileTypeRows = default(IList<UpdateAttributeForAutomobileTypeRows>))
        {
            LoginToken = loginToken;
            UID = uID;
            AutomobileTypeID = automobileTypeID;
            // Only the reference is kept, so the caller and this object share one list; adding a
            // row afterwards still adds it to the serialized body.
            this.UpdateAttributeForAutomobileTypeRows = updateAttributeForAutomobileTypeRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }
        
        /// <summary>
        /// The key keeps a lowercase first letter, unlike the surrounding PascalCase keys, so any
        /// receiver matching keys by exact case must expect updateAttributeForAutomobileTypeRows.
        /// </summary>
        [JsonProperty(PropertyName = "updateAttributeForAutomobileTypeRows")]
        public IList<UpdateAttributeForAutomobileTypeRows> UpdateAttributeForAutomobileTypeRows { get; set; }
    
    }
}
