namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAttribute
    /// </summary>
    public partial class UpdateAttributeRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeRspnMdl class.
        /// </summary>
        public UpdateAttributeRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAttributeRspnMdl class.
        /// </summary>
        public UpdateAttributeRspnMdl(string response = default(string), int? attributeID = default(int?))
        {
            // Both fields are read from the reply; a missing field leaves its property null.
            Response = response;
            AttributeID = attributeID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Check HasValue before use, since the reply may omit AttributeID.
        /// </summary>
        [JsonProperty(PropertyName = "AttributeID")]
        public int? AttributeID { get; set; }
    
    }
}
