namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;

    /// <summary>
    /// HL_AlraTor_UpdateAttributeForAutomobile
    /// </summary>
    public partial class UpdateAttributeForAutomobileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileRspnMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileRspnMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileRspnMdl(string response = default(string), int? uID = default(int?))
        {
            // Both fields come from the service's JSON; a missing field stays null.
            Response = response;
            UID = uID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Check HasValue before use, since the service may leave UID out.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    
    }
}
