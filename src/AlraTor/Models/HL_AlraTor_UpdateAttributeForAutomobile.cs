/*
 * Holds the JSON request body for updating attribute values on one automobile: a request object
 * with a login token, UID and automobile ID, plus a list of rows that each give a category,
 * attribute, display order, value and active flag. Callers fill both classes through the
 * optional-argument constructors or the setters, and Newtonsoft.Json writes each property under
 * the name in its JsonProperty attribute. Neither class checks, trims or defaults anything, so
 * what the caller sets is what gets serialized.
 */
namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// UpdateAttributeForAutomobileRows
    /// </summary>
    public partial class UpdateAttributeForAutomobileRows
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileRows class.
        /// </summary>
        public UpdateAttributeForAutomobileRows() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileRows class.
        /// </summary>
        public UpdateAttributeForAutomobileRows(int? categoryID = default(int?), int? attributeID = default(int?), int? attributeOrder = default(int?), string attributeValue = default(string), int? isActive = default(int?))
        {
            // Each argument is stored as given and every parameter defaults to null, so new
            // UpdateAttributeForAutomobileRows(categoryID: 3) leaves the other four properties
            // null.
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
        /// IsActive is a nullable int rather than a bool, so the JSON carries a number or null, and
        /// 0 stays distinct from unset.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateAttributeForAutomobile
    /// </summary>
    public partial class UpdateAttributeForAutomobileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileRqstMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileRqstMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileRqstMdl(string loginToken = default(string), int? uID = default(int?), int? automobileID = default(int?), IList<UpdateAttributeForAutomobileRows> updateAttributeForAutomobileRows = default(IList<UpdateAttributeForAutomobileRows>))
        {
            LoginToken = loginToken;
            UID = uID;
            AutomobileID = automobileID;
            // The list reference is stored as passed, so later edits to the caller's list show up
            // in this request; this. aims the assignment at the property rather than the type of
            // the same name.
            this.UpdateAttributeForAutomobileRows = updateAttributeForAutomobileRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }
        
        /// <summary>
        /// This JSON key starts lowercase while the others start uppercase, so renaming the C#
        /// property leaves the wire key unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "updateAttributeForAutomobileRows")]
        public IList<UpdateAttributeForAutomobileRows> UpdateAttributeForAutomobileRows { get; set; }
    
    }
}
