using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Request for the change log of one sales lead, identified by SaleLeadID and authorised by LoginToken.
    /// </summary>
    public class GetSaleLeadLogListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSaleLeadLogListRqstMdl class.
        /// </summary>
        public GetSaleLeadLogListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSaleLeadLogListRqstMdl class.
        /// </summary>
        public GetSaleLeadLogListRqstMdl(string loginToken = default(string), int? saleLeadID = default(int?))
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
