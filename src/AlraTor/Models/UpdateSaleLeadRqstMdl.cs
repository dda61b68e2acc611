/*
 * Holds every field of a sale-lead update as one JSON object for Newtonsoft.Json. It carries
 * contact and address text, numeric references such as source, industry, product, group, holder,
 * status and stage, an attachment carried inline as strings, ten free-text custom slots and an IP
 * string. Callers fill it through the constructor's optional parameters or through setters, and
 * the serializer reads and writes each property under the key its JsonProperty attribute names.
 * Nothing here validates or converts values, so dates, sizes and file data stay strings exactly as
 * given.
 */
namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateSaleLeadRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSaleLeadRqstMdl class.
        /// </summary>
        public UpdateSaleLeadRqstMdl()
        {
            // Json.NET uses this constructor when reading JSON and then sets only the keys
            // present, so any key missing from the input leaves its property null, or whatever
            // CustomInit assigned.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSaleLeadRqstMdl class.
        /// </summary>
        public UpdateSaleLeadRqstMdl(string loginToken = default(string), int? saleLeadID = default(int?), int? organizationID = default(int?), string leadDate = default(string), int? leadOwnerID = default(int?), string contactName = default(string), string designation = default(string), string company = default(string), string mobile = default(string), string phone = default(string), string email = default(string), string address1 = default(string), string address2 = default(string), string address3 = default(string), string city = default(string), int? pincode = default(int?), string website = default(string), int? leadSourceID = default(int?), int? industryID = default(int?), int? productID = default(int?), int? groupID = default(int?), int? leadHolderID = default(int?), int? statusID = default(int?), int? stageID = default(int?), string dueDate = default(string), string description = default(string), string attachmentName = default(string), string attachmentFileData = default(string), string attachmentStorageName = default(string), string attachmentShareCode = default(string), string attachmentSize = default(string), string custom1 = default(string), string custom2 = default(string), string custom3 = default(string), string custom4 = default(string), string custom5 = default(string), string custom6 = default(string), string custom7 = default(string), string custom8 = default(string), string custom9 = default(string), string custom10 = default(string), string logIP = default(string))
        {
            // Every parameter defaults to null, so named arguments can set just a subset: new
            // UpdateSaleLeadRqstMdl(loginToken: t, saleLeadID: 5) leaves the other 40 properties
            // null. A call with no arguments binds to the parameterless constructor instead, with
            // the same all-null result.
            LoginToken = loginToken;
            SaleLeadID = saleLeadID;
            OrganizationID = organizationID;
            LeadDate = leadDate;
            LeadOwnerID = leadOwnerID;
            ContactName = contactName;
            Designation = designation;
            Company = company;
            Mobile = mobile;
            Phone = phone;
            Email = email;
            Address1 = address1;
            Address2 = address2;
            Address3 = address3;
            City = city;
            Pincode = pincode;
            Website = website;
            LeadSourceID = leadSourceID;
            IndustryID = industryID;
            ProductID = productID;
            GroupID = groupID;
            LeadHolderID = leadHolderID;
            StatusID = statusID;
            StageID = stageID;
            DueDate = dueDate;
            Description = description;
            AttachmentName = attachmentName;
            AttachmentFileData = attachmentFileData;
            AttachmentStorageName = attachmentStorageName;
            AttachmentShareCode = attachmentShareCode;
            AttachmentSize = attachmentSize;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
            Custom5 = custom5;
            Custom6 = custom6;
            Custom7 = custom7;
            Custom8 = custom8;
            Custom9 = custom9;
            Custom10 = custom10;
            LogIP = logIP;
            // CustomInit comes last so it sees all 42 assigned values and can override them; if
            // the partial method has no implementing declaration, the compiler removes the call.
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// Each JsonProperty pins the wire key to the text given, so renaming a C# property leaves
        /// the JSON unchanged, while editing a PropertyName changes the key the other side
        /// receives.
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        [JsonProperty(PropertyName = "SaleLeadID")]
        public int? SaleLeadID { get; set; }
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "LeadDate")]
        public string LeadDate { get; set; }
        [JsonProperty(PropertyName = "LeadOwnerID")]
        public int? LeadOwnerID { get; set; }
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }
        [JsonProperty(PropertyName = "Designation")]
        public string Designation { get; set; }
        [JsonProperty(PropertyName = "Company")]
        public string Company { get; set; }
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }
        [JsonProperty(PropertyName = "Address1")]
        public string Address1 { get; set; }
        [JsonProperty(PropertyName = "Address2")]
        public string Address2 { get; set; }
        [JsonProperty(PropertyName = "Address3")]
        public string Address3 { get; set; }
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }
        /// <summary>
        /// Pincode is a nullable int, so a JSON value must be a number or a string that parses as
        /// an integer, or deserialization fails. A code written with leading zeros keeps only its
        /// numeric value, so 01234 becomes 1234.
        /// </summary>
        [JsonProperty(PropertyName = "Pincode")]
        public int? Pincode { get; set; }
        [JsonProperty(PropertyName = "Website")]
        public string Website { get; set; }
        [JsonProperty(PropertyName = "LeadSourceID")]
        public int? LeadSourceID { get; set; }
        [JsonProperty(PropertyName = "IndustryID")]
        public int? IndustryID { get; set; }
        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { get; set; }
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { get; set; }
        [JsonProperty(PropertyName = "LeadHolderID")]
        public int? LeadHolderID { get; set; }
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }
        [JsonProperty(PropertyName = "StageID")]
        public int? StageID { get; set; }
        /// <summary>
        /// DueDate and LeadDate are plain strings with no format imposed here, so whatever text the
        /// caller sets is sent as is.
        /// </summary>
        [JsonProperty(PropertyName = "DueDate")]
        public string DueDate { get; set; }
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
        [JsonProperty(PropertyName = "AttachmentName")]
        public string AttachmentName { get; set; }
        /// <summary>
        /// The attachment travels inside this request: its file data, storage name, share code and
        /// size are all strings, and the size is not checked against the data.
        /// </summary>
        [JsonProperty(PropertyName = "AttachmentFileData")]
        public string AttachmentFileData { get; set; }
        [JsonProperty(PropertyName = "AttachmentStorageName")]
        public string AttachmentStorageName { get; set; }
        [JsonProperty(PropertyName = "AttachmentShareCode")]
        public string AttachmentShareCode { get; set; }
        [JsonProperty(PropertyName = "AttachmentSize")]
        public string AttachmentSize { get; set; }
        /// <summary>
        /// Custom1 to Custom10 are ten independent free-text slots with no meaning fixed in this
        /// class, and each one stays null unless it is set.
        /// </summary>
        [JsonProperty(PropertyName = "Custom1")]
        public string Custom1 { get; set; }
        [JsonProperty(PropertyName = "Custom2")]
        public string Custom2 { get; set; }
        [JsonProperty(PropertyName = "Custom3")]
        public string Custom3 { get; set; }
        [JsonProperty(PropertyName = "Custom4")]
        public string Custom4 { get; set; }
        [JsonProperty(PropertyName = "Custom5")]
        public string Custom5 { get; set; }
        [JsonProperty(PropertyName = "Custom6")]
        public string Custom6 { get; set; }
        [JsonProperty(PropertyName = "Custom7")]
        public string Custom7 { get; set; }
        [JsonProperty(PropertyName = "Custom8")]
        public string Custom8 { get; set; }
        [JsonProperty(PropertyName = "Custom9")]
        public string Custom9 { get; set; }
        [JsonProperty(PropertyName = "Custom10")]
        public string Custom10 { get; set; }
        /// <summary>
        /// LogIP is a plain string with no format check, so any text the caller sets is sent
        /// unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "LogIP")]
        public string LogIP { get; set; }
    }
}
