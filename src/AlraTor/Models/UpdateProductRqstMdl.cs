namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateProductRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateProductRqstMdl class.
        /// </summary>
        public UpdateProductRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateProductRqstMdl class.
        /// </summary>
        public UpdateProductRqstMdl(string loginToken = default(string), int? productID = default(int?), int? organizationID = default(int?), string productName = default(string))
        {
            // Values are copied as given, with no checks on the client side.
            LoginToken = loginToken;
            ProductID = productID;
            OrganizationID = organizationID;
            ProductName = productName;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        /// <summary>
        /// Nullable, so an omitted product ID is sent as null.
        /// </summary>
        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { get; set; }
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "ProductName")]
        public string ProductName { get; set; }
    }
}
