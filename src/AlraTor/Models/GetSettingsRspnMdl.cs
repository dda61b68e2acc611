using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply model for the organisation settings call. Every property maps to a JSON field of the
    /// same spelling through JsonProperty, so renaming a C# property is safe while changing a
    /// PropertyName string breaks the mapping with the service. Fields absent from the reply stay
    /// null rather than failing deserialization, because strings are reference types and the one
    /// numeric field is a nullable int.
    /// </summary>
    public class GetSettingsRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSettingsRspnMdl class.
        /// </summary>
        public GetSettingsRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSettingsRspnMdl class.
        /// </summary>
        public GetSettingsRspnMdl(string response = default(string), int? organizationID = default(int?), string organizationName = default(string), string contactName = default(string), string designation = default(string), string company = default(string), string mobile = default(string), string phone = default(string), string email = default(string), string address1 = default(string), string address2 = default(string), string address3 = default(string), string city = default(string), string pincode = default(string), string website = default(string), string leadSource = default(string), string industry = default(string), string product = default(string), string group = default(string), string leadHolder = default(string), string status = default(string), string stage = default(string), string dueDate = default(string), string description = default(string), string file = default(string), string custom1 = default(string), string custom2 = default(string), string custom3 = default(string), string custom4 = default(string), string custom5 = default(string), string custom6 = default(string), string custom7 = default(string), string custom8 = default(string), string custom9 = default(string), string custom10 = default(string), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            // Every parameter defaults to null, so a caller can name just the fields it needs and
            // the rest stay null. The parameterless constructor above lets Newtonsoft.Json create
            // the object before it fills the properties from the reply.
            Response = response;
            // OrganizationID is an int? so a reply without it reads as null instead of zero. Code
            // that reads it must check HasValue before using it as a key.
            OrganizationID = organizationID;
            OrganizationName = organizationName;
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
            // DueDate, like the created and updated dates below, is held as a string, so the
            // service's text format comes through unchanged. Any date arithmetic needs an explicit
            // parse, and that parse can fail on empty or unexpected text.
            DueDate = dueDate;
            Description = description;
            File = file;
            // Custom1 to Custom10 are ten separate string fields, one per JSON name. Supporting an
            // eleventh needs a new property, a new constructor parameter and a new JsonProperty
            // name, all kept in step.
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
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// Gets or sets response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets organizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets organizationName
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Gets or sets contactName
        /// </summary>
        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or sets designation
        /// </summary>
        [JsonProperty(PropertyName = "Designation")]
        public string Designation { get; set; }

        /// <summary>
        /// Gets or sets company
        /// </summary>
        [JsonProperty(PropertyName = "Company")]
        public string Company { get; set; }

        /// <summary>
        /// Gets or sets mobile
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets phone
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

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
        /// Gets or sets address3
        /// </summary>
        [JsonProperty(PropertyName = "Address3")]
        public string Address3 { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets pincode
        /// </summary>
        [JsonProperty(PropertyName = "Pincode")]
        public string Pincode { get; set; }

        /// <summary>
        /// Gets or sets website
        /// </summary>
        [JsonProperty(PropertyName = "Website")]
        public string Website { get; set; }

        /// <summary>
        /// Gets or sets leadSource
        /// </summary>
        [JsonProperty(PropertyName = "LeadSource")]
        public string LeadSource { get; set; }

        /// <summary>
        /// Gets or sets industry
        /// </summary>
        [JsonProperty(PropertyName = "Industry")]
        public string Industry { get; set; }

        /// <summary>
        /// Gets or sets product
        /// </summary>
        [JsonProperty(PropertyName = "Product")]
        public string Product { get; set; }

        /// <summary>
        /// Gets or sets group
        /// </summary>
        [JsonProperty(PropertyName = "Group")]
        public string Group { get; set; }

        /// <summary>
        /// Gets or sets leadHolder
        /// </summary>
        [JsonProperty(PropertyName = "LeadHolder")]
        public string LeadHolder { get; set; }

        /// <summary>
        /// Gets or sets status
        /// </summary>
        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets stage
        /// </summary>
        [JsonProperty(PropertyName = "Stage")]
        public string Stage { get; set; }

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
        /// Gets or sets file
        /// </summary>
        [JsonProperty(PropertyName = "File")]
        public string File { get; set; }

        /// <summary>
        /// Gets or sets custom1
        /// </summary>
        [JsonProperty(PropertyName = "Custom1")]
        public string Custom1 { get; set; }

        /// <summary>
        /// Gets or sets custom2
        /// </summary>
        [JsonProperty(PropertyName = "Custom2")]
        public string Custom2 { get; set; }

        /// <summary>
        /// Gets or sets custom3
        /// </summary>
        [JsonProperty(PropertyName = "Custom3")]
        public string Custom3 { get; set; }

        /// <summary>
        /// Gets or sets custom4
        /// </summary>
        [JsonProperty(PropertyName = "Custom4")]
        public string Custom4 { get; set; }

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
        /// Gets or sets custom7
        /// </summary>
        [JsonProperty(PropertyName = "Custom7")]
        public string Custom7 { get; set; }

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

        /// <summary>
        /// Gets or sets custom10
        /// </summary>
        [JsonProperty(PropertyName = "Custom10")]
        public string Custom10 { get; set; }

        /// <summary>
        /// Gets or sets createdBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets createdDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets updatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets updatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

    }
}
