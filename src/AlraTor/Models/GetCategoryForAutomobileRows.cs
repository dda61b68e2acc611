using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetCategoryForAutomobileRows
    /// </summary>
    public class GetCategoryForAutomobileRows
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileRows class.
        /// </summary>
        public GetCategoryForAutomobileRows()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileRows class.
        /// </summary>
        public GetCategoryForAutomobileRows(int? aCategoryUID = default(int?), int? categoryID = default(int?), string categoryName = null, int? categoryOrder = default(int?), int? isActive = default(int?))
        {
            // Values are stored unchecked, and missing keys leave nulls. IsActive is an int flag,
            // not a bool.
            ACategoryUID = aCategoryUID;
            CategoryID = categoryID;
            CategoryName = categoryName;
            // CategoryOrder is nullable and nothing sorts by it here, so any ordering is up to the
            // caller.
            CategoryOrder = categoryOrder;
            IsActive = isActive;
        }

        /// <summary>
        /// ACategoryUID
        /// </summary>
        [JsonProperty(PropertyName = "ACategoryUID")]
        public int? ACategoryUID { get; set; }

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
        /// CategoryOrder
        /// </summary>
        [JsonProperty(PropertyName = "CategoryOrder")]
        public int? CategoryOrder { get; set; }

        /// <summary>
        /// IsActive
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }
    }
}
