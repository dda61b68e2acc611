using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for the sales master values of one Type (for example "Status") of an organisation.
    /// </summary>
    public class GetSalesMasterRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSalesMasterRqstMdl class.
        /// </summary>
        public GetSalesMasterRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSalesMasterRqstMdl class.
        /// </summary>
        public GetSalesMasterRqstMdl(string loginToken = default(string), string type = default(string), string typeValue = default(string), string organizationName = default(string), string salesGroupName = default(string))
        {
            LoginToken = loginToken;
            Type = type;
            TypeValue = typeValue;
            OrganizationName = organizationName;
            SalesGroupName = salesGroupName;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets type
        /// </summary>
        [JsonProperty(PropertyName = "Type")]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets typeValue
        /// </summary>
        [JsonProperty(PropertyName = "TypeValue")]
        public string TypeValue { get; set; }

        /// <summary>
        /// Gets or sets organizationName
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Gets or sets salesGroupName
        /// </summary>
        [JsonProperty(PropertyName = "SalesGroupName")]
        public string SalesGroupName { get; set; }

    }
}
