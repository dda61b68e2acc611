/*
 * Carries one automobile record from the service, together with the category rows linked to it, as
 * a Json.NET data object. Each property is bound to a fixed JSON key by its JsonProperty
 * attribute, so renaming a C# property leaves the wire format unchanged, while editing the
 * attribute string changes it. Json.NET can build an instance through the parameterless
 * constructor and then set its properties.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetCategoryForAutomobileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileRspnMdl
        /// class.
        /// </summary>
        public GetCategoryForAutomobileRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileRspnMdl
        /// class.
        /// </summary>
        public GetCategoryForAutomobileRspnMdl(string response = default(string), int? uID = default(int?), int? automobileTypeID = default(int?), string automobileType = default(string), int? automobileID = default(int?), string automobile = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string), System.Collections.Generic.IList<GetCategoryForAutomobileRows> getCategoryForAutomobileRows = default(System.Collections.Generic.IList<GetCategoryForAutomobileRows>))
        {
            // Every parameter defaults to null, so new GetCategoryForAutomobileRspnMdl(response:
            // "x") leaves the other ten properties null. A call with no arguments binds to the
            // parameterless constructor under C# overload rules, and that also gives an all-null
            // object.
            Response = response;
            UID = uID;
            AutomobileTypeID = automobileTypeID;
            AutomobileType = automobileType;
            AutomobileID = automobileID;
            Automobile = automobile;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
            // The list reference is stored as passed, not copied, so later changes the caller
            // makes to that list show in this object.
            GetCategoryForAutomobileRows = getCategoryForAutomobileRows;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }

        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { get; set; }

        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }

        [JsonProperty(PropertyName = "Automobile")]
        public string Automobile { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

        /// <summary>
        /// This key begins with a lowercase letter, unlike the other keys of the object, and
        /// Json.NET writes it exactly as spelled here when serializing.
        /// </summary>
        [JsonProperty(PropertyName = "getCategoryForAutomobileRows")]
        public System.Collections.Generic.IList<GetCategoryForAutomobileRows> GetCategoryForAutomobileRows { get; set; }

    }
}
