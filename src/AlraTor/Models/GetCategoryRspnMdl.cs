/*
 * Holds a single category with its audit fields, as returned by the service and read by Json.NET.
 * Json.NET can build it through the parameterless constructor and fill each property by its
 * JsonProperty key.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetCategoryRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryRspnMdl class.
        /// </summary>
        public GetCategoryRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetCategoryRspnMdl class.
        /// </summary>
        public GetCategoryRspnMdl(string response = default(string), int? categoryID = default(int?), string categoryName = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            // Each argument defaults to null, so a named argument such as categoryID: 5 sets only
            // that property and leaves the rest null.
            Response = response;
            CategoryID = categoryID;
            CategoryName = categoryName;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// Response is kept as raw text, and nothing in this class reads or interprets it.
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "CategoryID")]
        public int? CategoryID { get; set; }

        [JsonProperty(PropertyName = "CategoryName")]
        public string CategoryName { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// The created and updated dates are plain strings, so callers must parse them if they need
        /// date values.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

    }
}
