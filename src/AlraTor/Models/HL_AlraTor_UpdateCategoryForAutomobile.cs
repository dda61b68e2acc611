/*
 * Holds the JSON request body for updating which categories belong to one automobile: a login
 * token, UID and automobile ID plus a list of rows. Each row carries only a category ID, its order
 * and an active flag, all nullable ints. Callers build the objects through the optional-argument
 * constructors or setters, and Newtonsoft.Json writes them under the JsonProperty names with no
 * checks applied.
 */
namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// UpdateCategoryForAutomobileRows
    /// </summary>
    public partial class UpdateCategoryForAutomobileRows
    {
        /// <summary>
        /// Initializes a new instance of the UpdateCategoryForAutomobileRows
        /// class.
        /// </summary>
        public UpdateCategoryForAutomobileRows() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateCategoryForAutomobileRows
        /// class.
        /// </summary>
        public UpdateCategoryForAutomobileRows(int? categoryID = default(int?), int? categoryOrder = default(int?), int? isActive = default(int?))
        {
            // All three row values default to null; new UpdateCategoryForAutomobileRows(5, 2) sets
            // CategoryID 5 and CategoryOrder 2 and leaves IsActive null.
            CategoryID = categoryID;
            CategoryOrder = categoryOrder;
            IsActive = isActive;
        }
        
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
        
        [JsonProperty(PropertyName = "CategoryOrder")]
        public int? CategoryOrder { get; set; }
        
        /// <summary>
        /// The active flag is an int, not a bool, so any integer or null can be sent; nothing here
        /// limits it to 0 or 1.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateCategoryForAutomobile
    /// </summary>
    public partial class UpdateCategoryForAutomobileRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileRqstMdl class.
        /// </summary>
        public UpdateCategoryForAutomobileRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileRqstMdl class.
        /// </summary>
        public UpdateCategoryForAutomobileRqstMdl(string loginToken = default(string), int? uID = default(int?), int? automobileID = default(int?), IList<UpdateCategoryForAutomobileRows> updateCategoryForAutomobileRows = default(IList<UpdateCategoryForAutomobileRows>))
        {
            LoginToken = loginToken;
            UID = uID;
            AutomobileID = automobileID;
            // The row list is stored by reference, so the caller and this request see the same
            // list; this. picks the property over the same-named type.
            this.UpdateCategoryForAutomobileRows = updateCategoryForAutomobileRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }
        
        /// <summary>
        /// The wire key begins lowercase while the property begins uppercase, so the JSON name must
        /// be changed in the attribute, not by renaming the property.
        /// </summary>
        [JsonProperty(PropertyName = "updateCategoryForAutomobileRows")]
        public IList<UpdateCategoryForAutomobileRows> UpdateCategoryForAutomobileRows { get; set; }
    
    }
}
