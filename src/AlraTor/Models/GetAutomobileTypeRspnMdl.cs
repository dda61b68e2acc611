using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileTypeRspnMdl
    /// </summary>
    public class GetAutomobileTypeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileTypeRspnMdl class.
        /// </summary>
        public GetAutomobileTypeRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileTypeRspnMdl class.
        /// </summary>
        public GetAutomobileTypeRspnMdl(string response = null, int? automobileTypeID = default(int?), string automobileType = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null)
        {
            // Values are assigned without checks. Any property whose key is absent from the JSON
            // stays null. The date fields are text and are not parsed here.
            Response = response;
            AutomobileTypeID = automobileTypeID;
            AutomobileType = automobileType;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            // UpdatedDate may be null when the record has never been updated, and the type allows
            // that.
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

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
    }
}
