namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateNewsRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateNewsRqstMdl class.
        /// </summary>
        public UpdateNewsRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateNewsRqstMdl class.
        /// </summary>
        public UpdateNewsRqstMdl(string loginToken = default(string), int? newsID = default(int?), string news = default(string), bool? isActive = default(bool?))
        {
            // IsActive is a nullable bool, so leaving it out sends null, not false.
            LoginToken = loginToken;
            NewsID = newsID;
            News = news;
            IsActive = isActive;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        [JsonProperty(PropertyName = "NewsID")]
        public int? NewsID { get; set; }
        [JsonProperty(PropertyName = "News")]
        public string News { get; set; }
        /// <summary>
        /// The three states true, false and null serialize differently, so do not collapse this to
        /// a plain bool.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public bool? IsActive { get; set; }
    }
}
