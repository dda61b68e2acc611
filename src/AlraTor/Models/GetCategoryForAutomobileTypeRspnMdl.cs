/*
 * Holds one automobile type with its audit fields and the category rows linked to it, as returned
 * by the service and bound by Json.NET. The deserializer can create the object through the
 * parameterless constructor and then set properties by their JsonProperty keys. The second
 * constructor fills any chosen subset and leaves the rest null.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetCategoryForAutomobileTypeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileTypeRspnMdl
        /// class.
        /// </summary>
        public GetCategoryForAutomobileTypeRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetCategoryForAutomobileTypeRspnMdl
        /// class.
        /// </summary>
        public GetCategoryForAutomobileTypeRspnMdl(string response = default(string), int? uID = default(int?), int? automobileTypeID = default(int?), string automobileType = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string), System.Collections.Generic.IList<GetCategoryForAutomobileTypeRows> getCategoryForAutomobileTypeRows = default(System.Collections.Generic.IList<GetCategoryForAutomobileTypeRows>))
        {
            Response = response;
            UID = uID;
            AutomobileTypeID = automobileTypeID;
            AutomobileType = automobileType;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
            // The row list is stored by reference. A null argument leaves the property null rather
            // than an empty list, so code that loops over it must check for null first.
            GetCategoryForAutomobileTypeRows = getCategoryForAutomobileTypeRows;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }

        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate and UpdatedDate stay strings, so this object does no date parsing or
        /// time-zone handling.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

        /// <summary>
        /// The key begins lowercase, unlike the other keys here, and it is emitted exactly so when
        /// serialized.
        /// </summary>
        [JsonProperty(PropertyName = "getCategoryForAutomobileTypeRows")]
        public System.Collections.Generic.IList<GetCategoryForAutomobileTypeRows> GetCategoryForAutomobileTypeRows { get; set; }

    }
}
