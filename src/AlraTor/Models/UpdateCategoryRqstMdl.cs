namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateCategory
    /// </summary>
    public partial class UpdateCategoryRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateCategoryRqstMdl class.
        /// </summary>
        public UpdateCategoryRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateCategoryRqstMdl class.
        /// </summary>
        public UpdateCategoryRqstMdl(string loginToken = default(string), int? categoryID = default(int?), string categoryName = default(string))
        {
            // The fields are sent as given; a null CategoryName is serialized as JSON null.
            LoginToken = loginToken;
            CategoryID = categoryID;
            CategoryName = categoryName;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        /// <summary>
        /// Nullable, so an unset ID is sent as null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }
        
        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { get; set; }
    
    }
}
