namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Net.Http;
    
    /// <summary>
    /// HL_AlraTor_UpdateAutomobileType
    /// </summary>
    public partial class UpdateAutomobileTypeRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileTypeRqstMdl
        /// class.
        /// </summary>
        public UpdateAutomobileTypeRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the UpdateAutomobileTypeRqstMdl
        /// class.
        /// </summary>
        public UpdateAutomobileTypeRqstMdl(string loginToken = default(string), int? automobileTypeID = default(int?), string automobileType = default(string))
        {
            // The fields are sent as given; AutomobileType is the name text, and the type's ID is
            // carried separately.
            LoginToken = loginToken;
            AutomobileTypeID = automobileTypeID;
            AutomobileType = automobileType;
        }
        
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        
        /// <summary>
        /// Nullable, so an unset ID is sent as JSON null rather than 0.
        /// </summary>
        [JsonProperty(PropertyName = "AutomobileTypeID")]
        public int? AutomobileTypeID { get; set; }
        
        [JsonProperty(PropertyName = "AutomobileType")]
        public string AutomobileType { get; set; }
    
    }
}
