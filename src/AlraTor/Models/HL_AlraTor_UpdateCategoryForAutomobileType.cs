/*
 * Holds the JSON request body for updating which categories belong to an automobile type: a login
 * token, UID and automobile type ID plus a list of rows giving category ID, order and active flag.
 * It mirrors the per-automobile category request with AutomobileTypeID in place of AutomobileID.
 * Both classes only carry data; Newtonsoft.Json serializes them by their JsonProperty names, and
 * nothing validates ranges, duplicates or missing values.
 */
namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;
    using System.Net.Http;

    /// <summary>
    /// UpdateCategoryForAutomobileTypeRows
    /// </summary>
    public partial class UpdateCategoryForAutomobileTypeRows
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileTypeRows class.
        /// </summary>
        public UpdateCategoryForAutomobileTypeRows() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileTypeRows class.
        /// </summary>
        public UpdateCategoryForAutomobileTypeRows(int? categoryID = default(int?), int? categoryOrder = default(int?), int? isActive = default(int?))
        {
            // Each argument goes straight into its property, and an omitted argument leaves the
            // property null rather than zero.
            CategoryID = categoryID;
            CategoryOrder = categoryOrder;
            IsActive = isActive;
        }
        
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
        
        [JsonProperty(PropertyName = "CategoryOrder")]
        public int? CategoryOrder { get; set; }
        
        /// <summary>
        /// IsActive is a nullable number, so an unset row is distinguishable from one explicitly
        /// set to 0.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }
    
    }

    /// <summary>
    /// HL_AlraTor_UpdateCategoryForAutomobileType
    /// </summary>
    public partial class UpdateCategoryForAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileTypeRqstMdl class.
        /// </summary>
        public UpdateCategoryForAutomobileTypeRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileTypeRqstMdl class.
        /// </summary>
        public UpdateCategoryForAutomobileTypeRqstMdl(string loginToken = default(string), int? uID = default(int?), int? automobileTypeID = default(int?), IList<UpdateCategoryForAutomobileTypeRows> updateCategoryForAutomobileTypeRows = default(IList<UpdateCategoryForAutomobileTypeRows>))
        {
            LoginToken = loginToken;
            UID = uID;
            AutomobileTypeID = automobileTypeID;
            // The list passed in is kept as the same instance, so rows added to it later still
            // reach the serialized body.
            this.UpdateCategoryForAutomobileTypeRows = updateCategoryForAutomobileTypeRows;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }
        
        /// <summary>
        /// This key starts lowercase, unlike the other keys in the class, so the property name and
        /// the JSON name differ in case.
        /// </summary>
        [JsonProperty(PropertyName = "updateCategoryForAutomobileTypeRows")]
        public IList<UpdateCategoryForAutomobileTypeRows> UpdateCategoryForAutomobileTypeRows { get; set; }
    
    }
}
