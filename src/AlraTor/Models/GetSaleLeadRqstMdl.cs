using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for a single sales lead, identified by SaleLeadID and authorised by LoginToken.
    /// </summary>
    public class GetSaleLeadRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSaleLeadRqstMdl class.
        /// </summary>
        public GetSaleLeadRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSaleLeadRqstMdl class.
        /// </summary>
        public GetSaleLeadRqstMdl(string loginToken = default(string), int? saleLeadID = default(int?))
        {
            LoginToken = loginToken;
            SaleLeadID = saleLeadID;
        }

        /// <summary>
        /// Gets or sets loginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets saleLeadID
        /// </summary>
        [JsonProperty(PropertyName = "SaleLeadID")]
        public int? SaleLeadID { get; set; }

    }
}
