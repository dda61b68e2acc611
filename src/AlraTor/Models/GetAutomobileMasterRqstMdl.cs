using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace AlraTor.Models
{
    /// <summary>
    /// GetAutomobileMasterRqstMdl
    /// </summary>
    public class GetAutomobileMasterRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetAutomobileMasterRqstMdl class.
        /// </summary>
        public GetAutomobileMasterRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the GetAutomobileMasterRqstMdl class.
        /// </summary>
        public GetAutomobileMasterRqstMdl(string loginToken = null, string type = null, string typeValue = null, string dependentType1 = null, string dependentType2 = null)
        {
            // Every value is an untyped string, including Type and TypeValue, so nothing here
            // restricts which combinations are sent. Arguments left out serialize as JSON null.
            // DependentType1 and DependentType2 are independent, and either may be null on its
            // own.
            LoginToken = loginToken;
            Type = type;
            TypeValue = typeValue;
            DependentType1 = dependentType1;
            DependentType2 = dependentType2;
        }

        /// <summary>
        /// LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        [JsonProperty(PropertyName = "Type")]
        public string Type { get; set; }

        /// <summary>
        /// TypeValue
        /// </summary>
        [JsonProperty(PropertyName = "TypeValue")]
        public string TypeValue { get; set; }

        /// <summary>
        /// DependentType1
        /// </summary>
        [JsonProperty(PropertyName = "DependentType1")]
        public string DependentType1 { get; set; }

        /// <summary>
        /// DependentType2
        /// </summary>
        [JsonProperty(PropertyName = "DependentType2")]
        public string DependentType2 { get; set; }
    }
}
