namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// UpdateAttributeValueRows
    /// </summary>
    public partial class UpdateAttributeValueRows
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeValueRows class.
        /// </summary>
        public UpdateAttributeValueRows() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeValueRows class.
        /// </summary>
        public UpdateAttributeValueRows(string attributeValue = default(string))
        {
            // Each row carries only the value text; the category and attribute it belongs to are
            // set on the enclosing request.
            AttributeValue = attributeValue;
        }
        
        [JsonProperty(PropertyName = "AttributeValue")]
        public string AttributeValue { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateAttributeValue
    /// </summary>
    public partial class UpdateAttributeValueRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeValueRqstMdl
        /// class.
        /// </summary>
        public UpdateAttributeValueRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeValueRqstMdl
        /// class.
        /// </summary>
        public UpdateAttributeValueRqstMdl(string loginToken = default(string), int? uID = default(int?), int? categoryID = default(int?), int? attributeID = default(int?), IList<UpdateAttributeValueRows> updateAttributeValueRows = default(IList<UpdateAttributeValueRows>))
        {
            // CategoryID and AttributeID apply to every row in the list, since the rows carry no
            // IDs of their own.
            LoginToken = loginToken;
            UID = uID;
            CategoryID = categoryID;
            AttributeID = attributeID;
            this.UpdateAttributeValueRows = updateAttributeValueRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
        
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { get; set; }
        
        /// <summary>
        /// The lowercase-first key must match exactly; a null list serializes as null and an empty
        /// list as [].
        /// </summary>
        [JsonProperty(PropertyName = "updateAttributeValueRows")]
        public IList<UpdateAttributeValueRows> UpdateAttributeValueRows { get; set; }
    
    }
}
