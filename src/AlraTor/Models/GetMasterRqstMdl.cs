using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for master data of the kind named by Type.
    /// </summary>
    public class GetMasterRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetMasterRqstMdl class.
        /// </summary>
        public GetMasterRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetMasterRqstMdl class.
        /// </summary>
        public GetMasterRqstMdl(string loginToken = default(string), string type = default(string))
        {
            // Type is free text; nothing here limits it to known values.
            LoginToken = loginToken;
            Type = type;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public string Type { get; set; }

    }
}
