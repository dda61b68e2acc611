/*
 * Holds the JSON request body for sending one message: an access key, a server key, a PhRegID, and
 * the title and body text, all strings. Newtonsoft.Json writes each one under its JsonProperty
 * name.
 */
namespace AlraTor.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// HL_AlraTor_SendFCMMessage
    /// </summary>
    public partial class SendFCMMessageRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the SendFCMMessageRqstMdl class.
        /// </summary>
        public SendFCMMessageRqstMdl() {}
        
        /// <summary>
        /// Initializes a new instance of the SendFCMMessageRqstMdl class.
        /// </summary>
        public SendFCMMessageRqstMdl(string accessKey = default(string), string serverKey = default(string), string phRegID = default(string), string title = default(string), string body = default(string))
        {
            // Every value is stored as given and defaults to null; empty strings are not rejected,
            // so an empty Title or Body is sent unchanged.
            AccessKey = accessKey;
            ServerKey = serverKey;
            PhRegID = phRegID;
            Title = title;
            Body = body;
        }
        
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }
        
        /// <summary>
        /// ServerKey and AccessKey go into the same serialized body as the message text, so
        /// anything that logs this object records both.
        /// </summary>
        [JsonProperty(PropertyName = "ServerKey")]
        public string ServerKey { get; set; }
        
        [JsonProperty(PropertyName = "PhRegID")]
        public string PhRegID { get; set; }
        
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }
        
        [JsonProperty(PropertyName = "Body")]
        public string Body { get; set; }
    
    }
}
