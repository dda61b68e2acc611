namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Response model for UpdateUser operation.
    /// </summary>
    public partial class UpdateUserRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateUserRspnMdl class.
        /// </summary>
        public UpdateUserRspnMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateUserRspnMdl class.
        /// </summary>
        public UpdateUserRspnMdl(int? userID = default(int?), string response = default(string))
        {
            // UserID is nullable; a reply that omits it deserializes to null, so check it before
            // use.
            UserID = userID;
            // Response is the raw service message, with no interpretation here.
            Response = response;
        }

        /// <summary>
        /// Gets or sets for UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// Gets or sets for Response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

    }
}
