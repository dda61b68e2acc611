namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateNewsRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateNewsRspnMdl class.
        /// </summary>
        public UpdateNewsRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateNewsRspnMdl class.
        /// </summary>
        public UpdateNewsRspnMdl(string response = default(string), int? newsID = default(int?))
        {
            // Response and NewsID are read from the server reply; either can be null if the key is
            // missing.
            Response = response;
            NewsID = newsID;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        /// <summary>
        /// Keep this key in step with the server's field name.
        /// </summary>
        [JsonProperty(PropertyName = "NewsID")]
        public int? NewsID { get; set; }
    }
}
