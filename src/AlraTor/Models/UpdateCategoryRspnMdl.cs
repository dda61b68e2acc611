namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateCategory
    /// </summary>
    public partial class UpdateCategoryRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateCategoryRspnMdl class.
        /// </summary>
        public UpdateCategoryRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateCategoryRspnMdl class.
        /// </summary>
        public UpdateCategoryRspnMdl(string response = default(string), int? categoryID = default(int?))
        {
            // Both fields are read from the reply and stay null if missing.
            Response = response;
            CategoryID = categoryID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Check HasValue before use.
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
    
    }
}
