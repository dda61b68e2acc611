namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateNotificationTokenRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateNotificationTokenRspnMdl class.
        /// </summary>
        public UpdateNotificationTokenRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateNotificationTokenRspnMdl class.
        /// </summary>
        public UpdateNotificationTokenRspnMdl(string response = default(string), int? userID = default(int?))
        {
            // Either value stays null when the reply lacks that key.
            Response = response;
            UserID = userID;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
        /// <summary>
        /// The key is "UserID" here, while the policy models use "UserId"; the casing must match
        /// each endpoint.
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }
    }
}
