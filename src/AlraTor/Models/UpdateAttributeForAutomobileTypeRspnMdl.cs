namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAttributeForAutomobileType
    /// </summary>
    public partial class UpdateAttributeForAutomobileTypeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileTypeRspnMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileTypeRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateAttributeForAutomobileTypeRspnMdl class.
        /// </summary>
        public UpdateAttributeForAutomobileTypeRspnMdl(string response = default(string), int? uID = default(int?))
        {
            // Both fields are taken from the service's JSON; any that are absent remain null.
            Response = response;
            UID = uID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Null when the service sends no UID.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    
    }
}
