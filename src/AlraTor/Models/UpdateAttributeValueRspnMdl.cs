namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAttributeValue
    /// </summary>
    public partial class UpdateAttributeValueRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeValueRspnMdl
        /// class.
        /// </summary>
        public UpdateAttributeValueRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeValueRspnMdl
        /// class.
        /// </summary>
        public UpdateAttributeValueRspnMdl(string response = default(string), int? uID = default(int?))
        {
            // Both fields are taken from the reply's JSON and stay null when absent.
            Response = response;
            UID = uID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// The reply may omit UID, so check HasValue first.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    
    }
}
