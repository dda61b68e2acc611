namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateSaleLeadFollowUpRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSaleLeadFollowUpRspnMdl class.
        /// </summary>
        public UpdateSaleLeadFollowUpRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSaleLeadFollowUpRspnMdl class.
        /// </summary>
        public UpdateSaleLeadFollowUpRspnMdl(int? saleLeadID = default(int?), string response = default(string))
        {
            // Either value may be null when the reply omits it.
            SaleLeadID = saleLeadID;
            Response = response;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// The server echoes the lead ID under this key.
        /// </summary>
        [JsonProperty(PropertyName = "SaleLeadID")]
        public int? SaleLeadID { get; set; }
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    }
}
