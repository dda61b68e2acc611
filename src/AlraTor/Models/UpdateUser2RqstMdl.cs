namespace AlraTor.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Request model for UpdateUser2 operation.
    /// </summary>
    public partial class UpdateUser2RqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateUser2RqstMdl class.
        /// </summary>
        public UpdateUser2RqstMdl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpdateUser2RqstMdl class.
        /// </summary>
        public UpdateUser2RqstMdl(string loginToken = default(string), int? userID = default(int?), IList<UpdateOrganzationID> orgRows = default(IList<UpdateOrganzationID>), int? userGroupID = default(int?), string userName = default(string), string userEmail = default(string), string userMobile = default(string), string iMEI = default(string), string dOB = default(string), string gender = default(string), int? countryID = default(int?), string verificationCode = default(string), int? isVerified = default(int?), string verifiedDate = default(string), int? isEnabled = default(int?), int? isSales = default(int?), int? isGallery = default(int?), int? isScreenView = default(int?), int? isAttendance = default(int?), int? planID = default(int?), int? isResult = default(int?), string url = default(string))
        {
            // All arguments default to null, so this constructor can build a partial update in
            // which every unset field is sent as JSON null.
            LoginToken = loginToken;
            UserID = userID;
            // OrgRows keeps the list reference the caller passed, so later changes to that list
            // also show up in this request; a null list is sent as JSON null, not as an empty
            // array.
            OrgRows = orgRows;
            UserGroupID = userGroupID;
            UserName = userName;
            UserEmail = userEmail;
            UserMobile = userMobile;
            // The parameters iMEI and dOB map to IMEI and DOB; the JSON names come from the
            // JsonProperty attributes, not from parameter spelling.
            IMEI = iMEI;
            // DOB is carried as a string, so its date format is set by the caller and never
            // checked here.
            DOB = dOB;
            Gender = gender;
            CountryID = countryID;
            VerificationCode = verificationCode;
            // The Is* flags are nullable ints rather than bools, so they serialize as numbers; any
            // integer or null passes through with no range check.
            IsVerified = isVerified;
            // VerifiedDate is also a plain string with no format enforced by this model.
            VerifiedDate = verifiedDate;
            IsEnabled = isEnabled;
            IsSales = isSales;
            IsGallery = isGallery;
            IsScreenView = isScreenView;
            IsAttendance = isAttendance;
            // PlanID is nullable like the other IDs, so null and 0 reach the service as different
            // JSON values.
            PlanID = planID;
            IsResult = isResult;
            // Url is passed as given; nothing here validates its form.
            Url = url;
        }

        /// <summary>
        /// Gets or sets for LoginToken
        /// </summary>
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// Gets or sets for UserID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// Gets or sets for OrgRows
        /// </summary>
        [JsonProperty(PropertyName = "OrgRows")]
        public IList<UpdateOrganzationID> OrgRows { get; set; }

        /// <summary>
        /// Gets or sets for UserGroupID
        /// </summary>
        [JsonProperty(PropertyName = "UserGroupID")]
        public int? UserGroupID { get; set; }

        /// <summary>
        /// Gets or sets for UserName
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets for UserEmail
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets for UserMobile
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { get; set; }

        /// <summary>
        /// Gets or sets for IMEI
        /// </summary>
        [JsonProperty(PropertyName = "IMEI")]
        public string IMEI { get; set; }

        /// <summary>
        /// Gets or sets for DOB
        /// </summary>
        [JsonProperty(PropertyName = "DOB")]
        public string DOB { get; set; }

        /// <summary>
        /// Gets or sets for Gender
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public string Gender { get; set; }

        /// <summary>
        /// Gets or sets for CountryID
        /// </summary>
        [JsonProperty(PropertyName = "CountryID")]
        public int? CountryID { get; set; }

        /// <summary>
        /// Gets or sets for VerificationCode
        /// </summary>
        [JsonProperty(PropertyName = "VerificationCode")]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or sets for IsVerified
        /// </summary>
        [JsonProperty(PropertyName = "IsVerified")]
        public int? IsVerified { get; set; }

        /// <summary>
        /// Gets or sets for VerifiedDate
        /// </summary>
        [JsonProperty(PropertyName = "VerifiedDate")]
        public string VerifiedDate { get; set; }

        /// <summary>
        /// Gets or sets for IsEnabled
        /// </summary>
        [JsonProperty(PropertyName = "IsEnabled")]
        public int? IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets for IsSales
        /// </summary>
        [JsonProperty(PropertyName = "IsSales")]
        public int? IsSales { get; set; }

        /// <summary>
        /// Gets or sets for IsGallery
        /// </summary>
        [JsonProperty(PropertyName = "IsGallery")]
        public int? IsGallery { get; set; }

        /// <summary>
        /// Gets or sets for IsScreenView
        /// </summary>
        [JsonProperty(PropertyName = "IsScreenView")]
        public int? IsScreenView { get; set; }

        /// <summary>
        /// Gets or sets for IsAttendance
        /// </summary>
        [JsonProperty(PropertyName = "IsAttendance")]
        public int? IsAttendance { get; set; }

        /// <summary>
        /// Gets or sets for PlanID
        /// </summary>
        [JsonProperty(PropertyName = "PlanID")]
        public int? PlanID { get; set; }

        /// <summary>
        /// Gets or sets for IsResult
        /// </summary>
        [JsonProperty(PropertyName = "IsResult")]
        public int? IsResult { get; set; }

        /// <summary>
        /// Gets or sets for Url
        /// </summary>
        [JsonProperty(PropertyName = "Url")]
        public string Url { get; set; }

    }
}
