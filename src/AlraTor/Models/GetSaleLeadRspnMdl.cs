using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply for one sales lead. Status is the status name and StatusID its id; DueDate is the service's
    /// text and is not parsed here.
    /// </summary>
    public class GetSaleLeadRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSaleLeadRspnMdl class.
        /// </summary>
        public GetSaleLeadRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSaleLeadRspnMdl class.
        /// </summary>
        public GetSaleLeadRspnMdl(string response = default(string), string contactName = default(string), string mobile = default(string), string email = default(string), string address1 = default(string), string address2 = default(string), string city = default(string), int? pincode = default(int?), int? statusID = default(int?), string status = default(string), string dueDate = default(string), string description = default(string), string attachmentName = default(string), string attachmentStorageName = default(string), string attachmentShareCode = default(string), string custom1 = default(string), string custom5 = default(string), string custom6 = default(string), string custom8 = default(string), string custom9 = default(string))
        {
            Response = response;
            ContactName = contactName;
            Mobile = mobile;
            Email = email;
            Address1 = address1;
            Address2 = address2;
            City = city;
            Pincode = pincode;
            StatusID = statusID;
            Status = status;
            DueDate = dueDate;
            Description = description;
            AttachmentName = attachmentName;
            AttachmentStorageName = attachmentStorageName;
            AttachmentShareCode = attachmentShareCode;
            Custom1 = custom1;
            Custom5 = custom5;
            Custom6 = custom6;
            Custom8 = custom8;
            Custom9 = custom9;
        }

        /// <summary>
        /// Gets or sets response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets contactName
        /// </summary>
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets mobile
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets address1
        /// </summary>
        [JsonProperty(PropertyName = "Address1")]
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets address2
        /// </summary>
        [JsonProperty(PropertyName = "Address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets pincode
        /// </summary>
        [JsonProperty(PropertyName = "Pincode")]
        public int? Pincode { get; set; }

        /// <summary>
        /// Gets or sets statusID
        /// </summary>
        [JsonProperty(PropertyName = "StatusID")]
        public int? StatusID { get; set; }

        /// <summary>
        /// Gets or sets status
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets dueDate
        /// </summary>
        [JsonProperty(PropertyName = "DueDate")]
        public string DueDate { get; set; }

        /// <summary>
        /// Gets or sets description
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets attachmentName
        /// </summary>
        [JsonProperty(PropertyName = "AttachmentName")]
        public string AttachmentName { get; set; }

        /// <summary>
        /// Gets or sets attachmentStorageName
        /// </summary>
        [JsonProperty(PropertyName = "AttachmentStorageName")]
        public string AttachmentStorageName { get; set; }

        /// <summary>
        /// Gets or sets attachmentShareCode
        /// </summary>
        [JsonProperty(PropertyName = "AttachmentShareCode")]
        public string AttachmentShareCode { get; set; }

        /// <summary>
        /// Gets or sets custom1
        /// </summary>
        [JsonProperty(PropertyName = "Custom1")]
        public string Custom1 { get; set; }

        /// <summary>
        /// Gets or sets custom5
        /// </summary>
        [JsonProperty(PropertyName = "Custom5")]
        public string Custom5 { get; set; }

        /// <summary>
        /// Gets or sets custom6
        /// </summary>
        [JsonProperty(PropertyName = "Custom6")]
        public string Custom6 { get; set; }

        /// <summary>
        /// Gets or sets custom8
        /// </summary>
        [JsonProperty(PropertyName = "Custom8")]
        public string Custom8 { get; set; }

        /// <summary>
        /// Gets or sets custom9
        /// </summary>
        [JsonProperty(PropertyName = "Custom9")]
        public string Custom9 { get; set; }

    }
}
