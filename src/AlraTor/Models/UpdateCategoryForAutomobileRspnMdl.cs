namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateCategoryForAutomobile
    /// </summary>
    public partial class UpdateCategoryForAutomobileRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileRspnMdl class.
        /// </summary>
        public UpdateCategoryForAutomobileRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the
        /// UpdateCategoryForAutomobileRspnMdl class.
        /// </summary>
        public UpdateCategoryForAutomobileRspnMdl(string response = default(string), int? uID = default(int?))
        {
            // Both fields come from the reply; any that are absent stay null.
            Response = response;
            UID = uID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Check HasValue before use.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    
    }
}
