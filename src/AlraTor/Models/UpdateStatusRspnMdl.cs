namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for UpdateStatus operation.
    /// </summary>
    public partial class UpdateStatusRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateStatusRspnMdl class.
        /// </summary>
        public UpdateStatusRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateStatusRspnMdl class.
        /// </summary>
        public UpdateStatusRspnMdl(int? statusID = default(int?), string response = default(string))
        {
            // StatusID is nullable; a reply that omits it deserializes to null rather than 0.
            StatusID = statusID;
            // Response is kept as the raw string the service returns.
            Response = response;
        }

        /// <summary>
        /// Gets or sets for StatusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

    }
}
