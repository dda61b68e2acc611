using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply for one user record. Its many Is* fields are nullable ints rather than bools, so each
    /// one has three states: null when absent, plus whatever numbers the service sends. Comparing
    /// with == 1 treats null as not set.
    /// </summary>
    public class GetUser2RspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetUser2RspnMdl class.
        /// </summary>
        public GetUser2RspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetUser2RspnMdl class.
        /// </summary>
        public GetUser2RspnMdl(string response = default(string), int? userID = default(int?), string userName = default(string), string userEmail = default(string), string userMobile = default(string), int? userGroupID = default(int?), string userGroup = default(string), string iMEI = default(string), string dOB = default(string), string gender = default(string), int? parentID = default(int?), string parentName = default(string), int? countryID = default(int?), string countryName = default(string), string verificationCode = default(string), int? isVerified = default(int?), string verifiedDate = default(string), int? isEnabled = default(int?), int? isSkydeskAdmin = default(int?), int? isSales = default(int?), int? isGallery = default(int?), int? isScreenView = default(int?), int? isAttendance = default(int?), int? planID = default(int?), string planName = default(string), int? usedGallerySize = default(int?), int? isResult = default(int?), string createdDate = default(string), string createdBy = default(string), string updatedDate = default(string), string updatedBy = default(string), IList<GetUser1Organization> getUserOrgRows = default(IList<GetUser1Organization>))
        {
            // The Response text comes first, and its values are interpreted by the caller.
            Response = response;
            UserID = userID;
            UserName = userName;
            UserEmail = userEmail;
            UserMobile = userMobile;
            UserGroupID = userGroupID;
            UserGroup = userGroup;
            // IMEI and DOB keep the service's uppercase field names. The constructor parameters
            // iMEI and dOB follow the same casing pattern, and the JSON names must stay "IMEI" and
            // "DOB".
            IMEI = iMEI;
            // DOB, VerifiedDate and the audit dates are strings, so parsing and validation are
            // left to the caller.
            DOB = dOB;
            Gender = gender;
            ParentID = parentID;
            ParentName = parentName;
            CountryID = countryID;
            CountryName = countryName;
            // VerificationCode is sent to the client as plain text inside this model. Anything
            // that logs or persists the whole object also writes out that code.
            VerificationCode = verificationCode;
            IsVerified = isVerified;
            VerifiedDate = verifiedDate;
            IsEnabled = isEnabled;
            IsSkydeskAdmin = isSkydeskAdmin;
            IsSales = isSales;
            IsGallery = isGallery;
            IsScreenView = isScreenView;
            IsAttendance = isAttendance;
            PlanID = planID;
            PlanName = planName;
            // UsedGallerySize is an int?, so values beyond Int32.MaxValue cannot be held. The unit
            // is set by the service.
            UsedGallerySize = usedGallerySize;
            IsResult = isResult;
            CreatedDate = createdDate;
            CreatedBy = createdBy;
            UpdatedDate = updatedDate;
            UpdatedBy = updatedBy;
            // GetUserOrgRows is assigned the caller's list reference, not a copy, so changes to
            // the list show through this property. It is null when the JSON has no such array, so
            // check for null before iterating.
            GetUserOrgRows = getUserOrgRows;
        }

        /// <summary>
        /// Gets or sets response
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Gets or sets userID
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// Gets or sets userName
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets userEmail
        /// </summary>
        [JsonProperty(PropertyName = "UserEmail")]
        public string UserEmail { get; set; }

        /// <summary>
        /// Gets or sets userMobile
        /// </summary>
        [JsonProperty(PropertyName = "UserMobile")]
        public string UserMobile { get; set; }

        /// <summary>
        /// Gets or sets userGroupID
        /// </summary>
        [JsonProperty(PropertyName = "UserGroupID")]
        public int? UserGroupID { get; set; }

        /// <summary>
        /// Gets or sets userGroup
        /// </summary>
        [JsonProperty(PropertyName = "UserGroup")]
        public string UserGroup { get; set; }

        /// <summary>
        /// Gets or sets iMEI
        /// </summary>
        [JsonProperty(PropertyName = "IMEI")]
        public string IMEI { get; set; }

        /// <summary>
        /// Gets or sets dOB
        /// </summary>
        [JsonProperty(PropertyName = "DOB")]
        public string DOB { get; set; }

        /// <summary>
        /// Gets or sets gender
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public string Gender { get; set; }

        /// <summary>
        /// Gets or sets parentID
        /// </summary>
        [JsonProperty(PropertyName = "ParentID")]
        public int? ParentID { get; set; }

        /// <summary>
        /// Gets or sets parentName
        /// </summary>
        [JsonProperty(PropertyName = "ParentName")]
        public string ParentName { get; set; }

        /// <summary>
        /// Gets or sets countryID
        /// </summary>
        [JsonProperty(PropertyName = "CountryID")]
        public int? CountryID { get; set; }

        /// <summary>
        /// Gets or sets countryName
        /// </summary>
        [JsonProperty(PropertyName = "CountryName")]
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets verificationCode
        /// </summary>
        [JsonProperty(PropertyName = "VerificationCode")]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or sets isVerified
        /// </summary>
        [JsonProperty(PropertyName = "IsVerified")]
        public int? IsVerified { get; set; }

        /// <summary>
        /// Gets or sets verifiedDate
        /// </summary>
        [JsonProperty(PropertyName = "VerifiedDate")]
        public string VerifiedDate { get; set; }

        /// <summary>
        /// Gets or sets isEnabled
        /// </summary>
        [JsonProperty(PropertyName = "IsEnabled")]
        public int? IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets isSkydeskAdmin
        /// </summary>
        [JsonProperty(PropertyName = "IsSkydeskAdmin")]
        public int? IsSkydeskAdmin { get; set; }

        /// <summary>
        /// Gets or sets isSales
        /// </summary>
        [JsonProperty(PropertyName = "IsSales")]
        public int? IsSales { get; set; }

        /// <summary>
        /// Gets or sets isGallery
        /// </summary>
        [JsonProperty(PropertyName = "IsGallery")]
        public int? IsGallery { get; set; }

        /// <summary>
        /// Gets or sets isScreenView
        /// </summary>
        [JsonProperty(PropertyName = "IsScreenView")]
        public int? IsScreenView { get; set; }

        /// <summary>
        /// Gets or sets isAttendance
        /// </summary>
        [JsonProperty(PropertyName = "IsAttendance")]
        public int? IsAttendance { get; set; }

        /// <summary>
        /// Gets or sets planID
        /// </summary>
        [JsonProperty(PropertyName = "PlanID")]
        public int? PlanID { get; set; }

        /// <summary>
        /// Gets or sets planName
        /// </summary>
        [JsonProperty(PropertyName = "PlanName")]
        public string PlanName { get; set; }

        /// <summary>
        /// Gets or sets usedGallerySize
        /// </summary>
        [JsonProperty(PropertyName = "UsedGallerySize")]
        public int? UsedGallerySize { get; set; }

        /// <summary>
        /// Gets or sets isResult
        /// </summary>
        [JsonProperty(PropertyName = "IsResult")]
        public int? IsResult { get; set; }

        /// <summary>
        /// Gets or sets createdDate
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets createdBy
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets updatedDate
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }

        /// <summary>
        /// Gets or sets updatedBy
        /// </summary>
        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets getUserOrgRows
        /// </summary>
        [JsonProperty(PropertyName = "GetUserOrgRows")]
        public IList<GetUser1Organization> GetUserOrgRows { get; set; }

    }
}
