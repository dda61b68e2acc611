namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// UpdateUserGroup
    /// </summary>
    public partial class UpdateUserGroup
    {
        /// <summary>
        /// Initializes a new instance of the UpdateUserGroup class.
        /// </summary>
        public UpdateUserGroup()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateUserGroup class.
        /// </summary>
        public UpdateUserGroup(string userID = default(string), string isAdmin = default(string))
        {
            // UserID and IsAdmin are both strings here, unlike the int IDs in other models, so
            // numbers must be formatted as text by the caller.
            UserID = userID;
            // IsAdmin is a string with no allowed values enforced, so its meaning rests on the
            // text the service expects.
            IsAdmin = isAdmin;
        }

        /// <summary>
        /// Gets or sets for UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public string UserID { get; set; }

        /// <summary>
        /// Gets or sets for IsAdmin
        /// </summary>
        [JsonProperty(PropertyName = "IsAdmin")]
        public string IsAdmin { get; set; }

    }
}
