namespace AlraTor.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Request model for UpdateSettings operation.
    /// </summary>
    public partial class UpdateSettingsRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSettingsRqstMdl class.
        /// </summary>
        public UpdateSettingsRqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSettingsRqstMdl class.
        /// </summary>
        public UpdateSettingsRqstMdl(string loginToken = default(string), int? organizationID = default(int?), string contactName = default(string), string designation = default(string), string company = default(string), string mobile = default(string), string phone = default(string), string email = default(string), string address1 = default(string), string address2 = default(string), string address3 = default(string), string city = default(string), string pincode = default(string), string website = default(string), string leadSource = default(string), string industry = default(string), string product = default(string), string group = default(string), string leadHolder = default(string), string status = default(string), string stage = default(string), string dueDate = default(string), string description = default(string), string file = default(string), string custom1 = default(string), string custom2 = default(string), string custom3 = default(string), string custom4 = default(string), string custom5 = default(string), string custom6 = default(string), string custom7 = default(string), string custom8 = default(string), string custom9 = default(string), string custom10 = default(string))
        {
            // Every parameter defaults to null, so any value left out stays null and is sent to
            // the service as a JSON null unless the serializer settings drop null members.
            LoginToken = loginToken;
            // OrganizationID is nullable, so a null here is distinct from zero and reaches the
            // service as JSON null rather than 0.
            OrganizationID = organizationID;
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
            LeadSource = leadSource;
            Industry = industry;
            Product = product;
            Group = group;
            LeadHolder = leadHolder;
            Status = status;
            Stage = stage;
            // DueDate is carried as a plain string, so its date format is whatever the caller
            // builds; nothing here parses or checks it.
            DueDate = dueDate;
            Description = description;
            // File is a string field, so any file content or reference must already be encoded as
            // text before it is assigned.
            File = file;
            // Custom1 through Custom10 map one to one onto the JSON names Custom1 to Custom10;
            // renaming a property changes nothing on the wire because the JsonProperty name is
            // fixed.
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
        }

        /// <summary>
        /// Gets or sets for LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets for OrganizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets for ContactName
        /// </summary>
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets for Designation
        /// </summary>
        [JsonProperty(PropertyName = "Designation")]
        public string Designation { get; set; }

        /// <summary>
        /// Gets or sets for Company
        /// </summary>
        [JsonProperty(PropertyName = "Company")]
        public string Company { get; set; }

        /// <summary>
        /// Gets or sets for Mobile
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets for Phone
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets for Email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets for Address1
        /// </summary>
        [JsonProperty(PropertyName = "Address1")]
        public string Address1 { get; set; }

        /// <summary>
        /// Gets or sets for Address2
        /// </summary>
        [JsonProperty(PropertyName = "Address2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Gets or sets for Address3
        /// </summary>
        [JsonProperty(PropertyName = "Address3")]
        public string Address3 { get; set; }

        /// <summary>
        /// Gets or sets for City
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets for Pincode
        /// </summary>
        [JsonProperty(PropertyName = "Pincode")]
        public string Pincode { get; set; }

        /// <summary>
        /// Gets or sets for Website
        /// </summary>
        [JsonProperty(PropertyName = "Website")]
        public string Website { get; set; }

        /// <summary>
        /// Gets or sets for LeadSource
        /// </summary>
        [JsonProperty(PropertyName = "LeadSource")]
        public string LeadSource { get; set; }

        /// <summary>
        /// Gets or sets for Industry
        /// </summary>
        [JsonProperty(PropertyName = "Industry")]
        public string Industry { get; set; }

        /// <summary>
        /// Gets or sets for Product
        /// </summary>
        [JsonProperty(PropertyName = "Product")]
        public string Product { get; set; }

        /// <summary>
        /// Gets or sets for Group
        /// </summary>
        [JsonProperty(PropertyName = "Group")]
        public string Group { get; set; }

        /// <summary>
        /// Gets or sets for LeadHolder
        /// </summary>
        [JsonProperty(PropertyName = "LeadHolder")]
        public string LeadHolder { get; set; }

        /// <summary>
        /// Gets or sets for Status
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets for Stage
        /// </summary>
        [JsonProperty(PropertyName = "Stage")]
        public string Stage { get; set; }

        /// <summary>
        /// Gets or sets for DueDate
        /// </summary>
        [JsonProperty(PropertyName = "DueDate")]
        public string DueDate { get; set; }

        /// <summary>
        /// Gets or sets for Description
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets for File
        /// </summary>
        [JsonProperty(PropertyName = "File")]
        public string File { get; set; }

        /// <summary>
        /// Gets or sets for Custom1
        /// </summary>
        [JsonProperty(PropertyName = "Custom1")]
        public string Custom1 { get; set; }

        /// <summary>
        /// Gets or sets for Custom2
        /// </summary>
        [JsonProperty(PropertyName = "Custom2")]
        public string Custom2 { get; set; }

        /// <summary>
        /// Gets or sets for Custom3
        /// </summary>
        [JsonProperty(PropertyName = "Custom3")]
        public string Custom3 { get; set; }

        /// <summary>
        /// Gets or sets for Custom4
        /// </summary>
        [JsonProperty(PropertyName = "Custom4")]
        public string Custom4 { get; set; }

        /// <summary>
        /// Gets or sets for Custom5
        /// </summary>
        [JsonProperty(PropertyName = "Custom5")]
        public string Custom5 { get; set; }

        /// <summary>
        /// Gets or sets for Custom6
        /// </summary>
        [JsonProperty(PropertyName = "Custom6")]
        public string Custom6 { get; set; }

        /// <summary>
        /// Gets or sets for Custom7
        /// </summary>
        [JsonProperty(PropertyName = "Custom7")]
        public string Custom7 { get; set; }

        /// <summary>
        /// Gets or sets for Custom8
        /// </summary>
        [JsonProperty(PropertyName = "Custom8")]
        public string Custom8 { get; set; }

        /// <summary>
        /// Gets or sets for Custom9
        /// </summary>
        [JsonProperty(PropertyName = "Custom9")]
        public string Custom9 { get; set; }

        /// <summary>
        /// Gets or sets for Custom10
        /// </summary>
        [JsonProperty(PropertyName = "Custom10")]
        public string Custom10 { get; set; }

    }
}
