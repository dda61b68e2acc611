namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateProductRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateProductRspnMdl class.
        /// </summary>
        public UpdateProductRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateProductRspnMdl class.
        /// </summary>
        public UpdateProductRspnMdl(int? productID = default(int?), string response = default(string))
        {
            // Either value stays null if the reply omits it.
            ProductID = productID;
            Response = response;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// The server echoes the product ID under this key.
        /// </summary>
        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { get; set; }
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    }
}
