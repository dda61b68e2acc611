using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAttributeForAutomobileRspnMdl
    /// </summary>
    public class GetAttributeForAutomobileRspnMdl
    {
        /// <summary>
        /// Parameterless constructor used by Newtonsoft.Json during deserialization.
        /// </summary>
        public GetAttributeForAutomobileRspnMdl() { }
        /// <summary>
        /// Each ID is paired with a display name, such as AutomobileTypeID with AutomobileType,
        /// with nothing keeping them consistent. The dates are unparsed strings. The row list may
        /// be null when the key is absent from the JSON, so guard before iterating rather than
        /// assuming an empty list.
        /// </summary>
        public GetAttributeForAutomobileRspnMdl(string response = default(string), int? uID = default(int?), int? automobileTypeID = default(int?), string automobileType = default(string), int? automobileID = default(int?), string automobile = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string), IList<GetAttributeForAutomobileRows> getAttributeForAutomobileRows = default(IList<GetAttributeForAutomobileRows>))
        { this.Response = response; this.UID = uID; this.AutomobileTypeID = automobileTypeID; this.AutomobileType = automobileType; this.AutomobileID = automobileID; this.Automobile = automobile; this.CreatedBy = createdBy; this.CreatedDate = createdDate; this.UpdatedBy = updatedBy; this.UpdatedDate = updatedDate; this.GetAttributeForAutomobileRows = getAttributeForAutomobileRows; }
        /// <summary>
        /// Gets or Sets Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { set; get; }

        /// <summary>
        /// Gets or Sets UID
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { set; get; }

        /// <summary>
        /// Gets or Sets AutomobileTypeID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { set; get; }

        /// <summary>
        /// Gets or Sets AutomobileType
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { set; get; }

        /// <summary>
        /// Gets or Sets AutomobileID
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { set; get; }

        /// <summary>
        /// Gets or Sets Automobile
        /// </summary>
        [JsonProperty(PropertyName = "Automobile")]
        public string Automobile { set; get; }

        /// <summary>
        /// Gets or Sets CreatedBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { set; get; }

        /// <summary>
        /// Gets or Sets CreatedDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { set; get; }

        /// <summary>
        /// Gets or Sets UpdatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { set; get; }

        /// <summary>
        /// Gets or Sets UpdatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { set; get; }

        /// <summary>
        /// Gets or Sets getAttributeForAutomobileRows
        /// </summary>
        [JsonProperty(PropertyName = "getAttributeForAutomobileRows")]
        public IList<GetAttributeForAutomobileRows> GetAttributeForAutomobileRows { set; get; }
    }
}
