namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAutomobile
    /// </summary>
    public partial class UpdateAutomobileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileRspnMdl class.
        /// </summary>
        public UpdateAutomobileRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileRspnMdl class.
        /// </summary>
        public UpdateAutomobileRspnMdl(int? automobileID = default(int?), string response = default(string))
        {
            // Unlike the other replies, AutomobileID comes before Response in the parameter order,
            // so positional calls must follow it.
            AutomobileID = automobileID;
            Response = response;
        }
        
        /// <summary>
        /// Null when the reply has no AutomobileID; check HasValue before use.
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileID")]
        public int? AutomobileID { get; set; }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    
    }
}
