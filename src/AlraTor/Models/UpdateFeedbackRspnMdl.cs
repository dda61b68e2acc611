namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateFeedbackRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackRspnMdl class.
        /// </summary>
        public UpdateFeedbackRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateFeedbackRspnMdl class.
        /// </summary>
        public UpdateFeedbackRspnMdl(string response = default(string), int? uID = default(int?))
        {
            // Properties are assigned before CustomInit so that partial hook sees the final
            // values.
            Response = response;
            UID = uID;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        /// <summary>
        /// The JSON name must match the server's key exactly; renaming the C# property is fine,
        /// changing this string is not.
        /// </summary>
        [JsonProperty(PropertyName = "UID")]
        public int? UID { get; set; }
    }
}
