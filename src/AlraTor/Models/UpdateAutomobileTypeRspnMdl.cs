namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAutomobileType
    /// </summary>
    public partial class UpdateAutomobileTypeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileTypeRspnMdl
        /// class.
        /// </summary>
        public UpdateAutomobileTypeRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileTypeRspnMdl
        /// class.
        /// </summary>
        public UpdateAutomobileTypeRspnMdl(string response = default(string), int? automobileTypeID = default(int?))
        {
            // Both fields are read from the service's JSON and stay null if missing.
            Response = response;
            AutomobileTypeID = automobileTypeID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Check HasValue before use, since the reply may omit AutomobileTypeID.
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }
    
    }
}
