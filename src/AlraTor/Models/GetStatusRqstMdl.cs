using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a single status, identified by StatusID. It is sent as JSON null when it is not
    /// set.
    /// </summary>
    public class GetStatusRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetStatusRqstMdl class.
        /// </summary>
        public GetStatusRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetStatusRqstMdl class.
        /// </summary>
        public GetStatusRqstMdl(string loginToken = default(string), int? statusID = default(int?))
        {
            // LoginToken travels inside the request body, not in a header, so every request model
            // in this set carries its own copy.
            LoginToken = loginToken;
            StatusID = statusID;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets statusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }

    }
}
