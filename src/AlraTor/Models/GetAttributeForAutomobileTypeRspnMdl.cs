/*
 * Carries a reply for one automobile type as JSON: the type's ID and name, audit fields, and a
 * list of GetAttributeForAutomobileTypeRows, one per attribute with its category, order, value and
 * active flag. Json.NET can fill it through the parameterless constructor and the property
 * setters, each bound by its JsonProperty name, while the second constructor builds a reply in one
 * call. Every field is nullable, so a key missing from the JSON leaves its property null rather
 * than zero or empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileTypeRspnMdl
    /// </summary>
    public class GetAttributeForAutomobileTypeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAttributeForAutomobileTypeRspnMdl class.
        /// </summary>
        public GetAttributeForAutomobileTypeRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAttributeForAutomobileTypeRspnMdl class.
        /// </summary>
        public GetAttributeForAutomobileTypeRspnMdl(string response = null, int? uID = default(int?), int? automobileTypeID = default(int?), string automobileType = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null, IList<GetAttributeForAutomobileTypeRows> getAttributeForAutomobileTypeRows = null)
        {
            // Every parameter defaults to null, so a caller can name only the ones it needs; for
            // example passing just response: r and automobileTypeID: 3 sets those two and leaves
            // the other seven properties null.
            Response = response;
            UID = uID;
            AutomobileTypeID = automobileTypeID;
            AutomobileType = automobileType;
            CreatedBy = createdBy;
            // The audit dates are held as plain strings, so no date parsing or format check
            // happens here and the text is kept exactly as given.
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
            // The list reference is stored as given, not copied, so later changes to the caller's
            // list show up in this object; a null argument stays null rather than becoming an
            // empty list.
            GetAttributeForAutomobileTypeRows = getAttributeForAutomobileTypeRows;
        }

        /// <summary>
        /// Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// UID
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }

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
        /// getAttributeForAutomobileTypeRows
        /// </summary>
        [JsonProperty(PropertyName = "getAttributeForAutomobileTypeRows")]
        public IList<GetAttributeForAutomobileTypeRows> GetAttributeForAutomobileTypeRows { get; set; }
    }
}
