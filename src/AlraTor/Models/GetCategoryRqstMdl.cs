using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for one category, identified by CategoryID.
    /// </summary>
    public class GetCategoryRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryRqstMdl class.
        /// </summary>
        public GetCategoryRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetCategoryRqstMdl class.
        /// </summary>
        public GetCategoryRqstMdl(string loginToken = default(string), int? categoryID = default(int?))
        {
            // CategoryID defaults to null, so it must be set for the request to name a category.
            LoginToken = loginToken;
            CategoryID = categoryID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }

    }
}
