namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateFeedbackForAndroid
    /// </summary>
    public partial class UpdateFeedbackForAndroidRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackForAndroidRspnMdl
        /// class.
        /// </summary>
        public UpdateFeedbackForAndroidRspnMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackForAndroidRspnMdl
        /// class.
        /// </summary>
        public UpdateFeedbackForAndroidRspnMdl(string response = default(string), int? uID = default(int?))
        {
            // Both fields come from the reply's JSON; any that are absent stay null.
            Response = response;
            UID = uID;
        }
        
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        
        /// <summary>
        /// Null when the reply omits UID; check HasValue before use.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    
    }
}
