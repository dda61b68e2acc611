/*
 * Carries a reply for one automobile as JSON: its ID and name, its type's ID and name, audit
 * fields, and a list of GetAutomobileImageRows giving a file name, storage name, share code and
 * public URL for each image. Json.NET can fill it via the parameterless constructor and setters,
 * matching each key by its JsonProperty name. On output the image list is written under
 * getAutomobileImageRows, the only key here that starts in lower case, and every other property
 * keeps its own name as the key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileRspnMdl
    /// </summary>
    public class GetAutomobileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileRspnMdl class.
        /// </summary>
        public GetAutomobileRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileRspnMdl class.
        /// </summary>
        public GetAutomobileRspnMdl(string response = null, int? automobileID = default(int?), string automobile = null, int? automobileTypeID = default(int?), string automobileType = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null, IList<GetAutomobileImageRows> getAutomobileImageRows = null)
        {
            // Each of the ten parameters defaults to null; passing only automobileID: 7 and
            // automobile: a sets those two and leaves the other eight properties null.
            Response = response;
            AutomobileID = automobileID;
            Automobile = automobile;
            // The type is given both as an ID and as a name, and the two are stored independently
            // with no check that they match.
            AutomobileTypeID = automobileTypeID;
            AutomobileType = automobileType;
            CreatedBy = createdBy;
            // Dates stay strings, so no parsing or time zone handling takes place in this model.
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
            // The image list is kept by reference, not copied; a null argument leaves the property
            // null, so code reading it must handle null as well as an empty list.
            GetAutomobileImageRows = getAutomobileImageRows;
        }

        /// <summary>
        /// Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// AutomobileID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }

        /// <summary>
        /// Automobile
        /// </summary>
        [JsonProperty(PropertyName = "Automobile")]
        public string Automobile { get; set; }

        /// <summary>
        /// AutomobileTypeID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }

        /// <summary>
        /// AutomobileType
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { get; set; }

        /// <summary>
        /// CreatedBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// CreatedDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// UpdatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// UpdatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

        /// <summary>
        /// getAutomobileImageRows
        /// </summary>
        [JsonProperty(PropertyName = "getAutomobileImageRows")]
        public IList<GetAutomobileImageRows> GetAutomobileImageRows { get; set; }
    }
}
