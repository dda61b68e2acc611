/*
 * Describes one category row attached to an automobile type, as read from or written to JSON by
 * Json.NET. Lists of these fill the row collection of GetCategoryForAutomobileTypeRspnMdl.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetCategoryForAutomobileTypeRows
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileTypeRows
        /// class.
        /// </summary>
        public GetCategoryForAutomobileTypeRows() { }

        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileTypeRows
        /// class.
        /// </summary>
        public GetCategoryForAutomobileTypeRows(int? aTCategoryUID = default(int?), int? categoryID = default(int?), string categoryName = default(string), int? categoryOrder = default(int?), int? isActive = default(int?))
        {
            ATCategoryUID = aTCategoryUID;
            CategoryID = categoryID;
            CategoryName = categoryName;
            CategoryOrder = categoryOrder;
            IsActive = isActive;
        }

        [JsonProperty(PropertyName = "ATCategoryUID")]
        public int? ATCategoryUID { get; set; }

        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }

        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// CategoryOrder is only stored, and nothing in this class sorts rows by it.
        /// </summary>
        [JsonProperty(PropertyName = "CategoryOrder")]
        public int? CategoryOrder { get; set; }

        /// <summary>
        /// IsActive is held as a nullable int, not a bool, so it takes whatever integer the JSON
        /// carries, and null stands for a missing or null value.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }

    }
}
