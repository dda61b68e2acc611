namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateNotificationTokenRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateNotificationTokenRqstMdl class.
        /// </summary>
        public UpdateNotificationTokenRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateNotificationTokenRqstMdl class.
        /// </summary>
        public UpdateNotificationTokenRqstMdl(string accessKey = default(string), int? userID = default(int?), string notificationToken = default(string))
        {
            // This request carries AccessKey instead of the LoginToken the other update requests
            // use.
            AccessKey = accessKey;
            UserID = userID;
            NotificationToken = notificationToken;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }
        /// <summary>
        /// The notification token is sent exactly as given; null is serialized as a JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "NotificationToken")]
        public string NotificationToken { get; set; }
    }
}
