/*
 * Carries one sale-lead follow-up update as a JSON object for Newtonsoft.Json, with each property
 * bound to a fixed key by its JsonProperty attribute. A caller can fill it through the long
 * constructor or set properties after using the parameterless one. Both paths end in CustomInit,
 * so any defaults it sets apply either way.
 */
namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateSaleLeadFollowUpRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSaleLeadFollowUpRqstMdl class.
        /// </summary>
        public UpdateSaleLeadFollowUpRqstMdl()
        {
            // Json.NET builds the object through this public parameterless constructor and assigns
            // properties afterwards, so values read from JSON replace anything CustomInit set
            // here.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSaleLeadFollowUpRqstMdl class.
        /// </summary>
        public UpdateSaleLeadFollowUpRqstMdl(string loginToken = default(string), int? saleLeadID = default(int?), int? organizationID = default(int?), int? leadHolderID = default(int?), string duedate = default(string), int? statusID = default(int?), int? stageID = default(int?), string post = default(string), string postAttachmentName = default(string), string postAttachmentFileData = default(string), string postAttachmentSize = default(string))
        {
            LoginToken = loginToken;
            SaleLeadID = saleLeadID;
            OrganizationID = organizationID;
            LeadHolderID = leadHolderID;
            Duedate = duedate;
            StatusID = statusID;
            StageID = stageID;
            Post = post;
            PostAttachmentName = postAttachmentName;
            PostAttachmentFileData = postAttachmentFileData;
            PostAttachmentSize = postAttachmentSize;
            // CustomInit runs after every assignment so it sees the caller's values; if the
            // partial method has no implementing declaration, the compiler drops this call.
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        [JsonProperty(PropertyName = "SaleLeadID")]
        public int? SaleLeadID { get; set; }
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "LeadHolderID")]
        public int? LeadHolderID { get; set; }
        /// <summary>
        /// The key is spelled "Duedate", unlike "DueDate" in the sale-lead request, and the value
        /// is passed through as text with no date parsing.
        /// </summary>
        [JsonProperty(PropertyName = "Duedate")]
        public string Duedate { get; set; }
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { get; set; }
        [JsonProperty(PropertyName = "Post")]
        public string Post { get; set; }
        [JsonProperty(PropertyName = "PostAttachmentName")]
        public string PostAttachmentName { get; set; }
        [JsonProperty(PropertyName = "PostAttachmentFileData")]
        public string PostAttachmentFileData { get; set; }
        [JsonProperty(PropertyName = "PostAttachmentSize")]
        public string PostAttachmentSize { get; set; }
    }
}
