/*
 * Plain data classes that Newtonsoft.Json turns into JSON objects and reads back from them; none
 * of them holds any logic. Request models carry a LoginToken (or an AccessKey) along with an ID or
 * with paging, filter and sort values. Response models carry a Response string plus the fields of
 * one record, or a nested list of row objects. Each constructor only copies its arguments into
 * properties, so the classes need no set order of calls and share no state.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace AlraTor.Models
{
    public partial class GetNewsRspnMdl
    {
        /// <summary>
        /// Newtonsoft.Json uses this public parameterless constructor when it deserializes, then
        /// sets each property that matches a JSON key. A plain `new GetNewsRspnMdl()` also binds
        /// here and not to the all-optional constructor, because C# overload resolution prefers the
        /// candidate that needs no default arguments filled in.
        /// </summary>
        public GetNewsRspnMdl() { }

        /// <summary>
        /// Copies each argument straight into the property of the same name, with no checks or
        /// trimming. Any argument left out stays null, so `new GetNewsRspnMdl(newsID: 5)` yields
        /// NewsID 5 and every other property null.
        /// </summary>
        public GetNewsRspnMdl(string response = null, Nullable<int> newsID = default(Nullable<int>), string news = null, Nullable<int> isActive = default(Nullable<int>), string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null)
        {
            Response = response;
            NewsID = newsID;
            News = news;
            IsActive = isActive;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// JsonProperty fixes the JSON key to this exact text. Renaming the C# property leaves the
        /// wire name unchanged, while editing the string changes which key is read and written.
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        /// <summary>
        /// Because the type is nullable, a JSON null or a missing NewsID becomes null here instead
        /// of 0, so callers can tell "absent" apart from a real zero.
        /// </summary>
        [JsonProperty(PropertyName = "NewsID")]
        public int? NewsID { get; set; }

        [JsonProperty(PropertyName = "News")]
        public string News { get; set; }

        /// <summary>
        /// Kept as a nullable int rather than a bool, so the numeric value passes through exactly
        /// as received.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public int? IsActive { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        /// <summary>
        /// Dates are held as strings, and this class does no parsing or format check. Comparing or
        /// sorting them as dates needs a conversion by the caller.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }
    }

    public partial class GetNotificationTokenRqstMdl
    {
        /// <summary>
        /// Leaves both properties null. They can then be set one at a time before the object is
        /// serialized.
        /// </summary>
        public GetNotificationTokenRqstMdl() { }

        /// <summary>
        /// This request carries AccessKey where every other request model in this file carries
        /// LoginToken. A caller building it must supply that key rather than a login token.
        /// </summary>
        public GetNotificationTokenRqstMdl(string accessKey = null, Nullable<int> userID = default(Nullable<int>))
        {
            AccessKey = accessKey;
            UserID = userID;
        }

        [JsonProperty(PropertyName = "AccessKey")]
        public string AccessKey { get; set; }

        /// <summary>
        /// When UserID is left null, Newtonsoft writes it as a JSON null under its default
        /// settings, not as 0.
        /// </summary>
        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }
    }

    public partial class GetNotificationTokenRspnMdl
    {
        public GetNotificationTokenRspnMdl() { }

        /// <summary>
        /// The userID argument fills UserID in the response. Nothing here compares it with the
        /// UserID sent in GetNotificationTokenRqstMdl.
        /// </summary>
        public GetNotificationTokenRspnMdl(string response = null, Nullable<int> userID = default(Nullable<int>), string notificationToken = null)
        {
            Response = response;
            UserID = userID;
            NotificationToken = notificationToken;
        }

        /// <summary>
        /// Response is free text in every response model in this file, and nothing in these classes
        /// reads or interprets it.
        /// </summary>
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// The token string is stored as given. An empty string and null stay distinct values.
        /// </summary>
        [JsonProperty(PropertyName = "NotificationToken")]
        public string NotificationToken { get; set; }
    }

    public partial class GetOrganizationListRqstMdl
    {
        public GetOrganizationListRqstMdl() { }

        /// <summary>
        /// Paging, name filter and sort settings all start as null unless passed in. An all-default
        /// call therefore sends only nulls apart from whatever the caller fills in.
        /// </summary>
        public GetOrganizationListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string organization = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// PageSize and StartPage are nullable, and no range or sign check happens here. A 0 or a
        /// negative value is serialized as is.
        /// </summary>
        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        /// <summary>
        /// Sort and Order are plain strings with no list of allowed values. Whatever text is set
        /// goes into the JSON unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetOrganizationRqstMdl
    {
        public GetOrganizationRqstMdl() { }

        /// <summary>
        /// Here the ID parameter comes before the login token, the reverse of most single-record
        /// requests in this file. A positional call reads `new GetOrganizationRqstMdl(7, token)`,
        /// and swapping the two arguments fails to compile because their types differ.
        /// </summary>
        public GetOrganizationRqstMdl(Nullable<int> organizationID = default(Nullable<int>), string loginToken = null)
        {
            OrganizationID = organizationID;
            LoginToken = loginToken;
        }

        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
    }

    public partial class GetOrganizationRspnMdl
    {
        public GetOrganizationRspnMdl() { }

        /// <summary>
        /// Fills one organization record. The four audit fields (created and updated, by and date)
        /// are strings copied without conversion.
        /// </summary>
        public GetOrganizationRspnMdl(string response = null, Nullable<int> organizationID = default(Nullable<int>), string organization = null, string description = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null)
        {
            Response = response;
            OrganizationID = organizationID;
            Organization = organization;
            Description = description;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        /// <summary>
        /// Description is copied without any length check.
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }
    }

    public partial class GetOverdueSaleLeadListRqstMdl
    {
        public GetOverdueSaleLeadListRqstMdl() { }

        /// <summary>
        /// With eighteen optional parameters, named arguments are the practical way to set a few
        /// filters. For example, `new GetOverdueSaleLeadListRqstMdl(loginToken: t, status: s)`
        /// leaves the other sixteen properties null.
        /// </summary>
        public GetOverdueSaleLeadListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string startDate = null, string endDate = null, string organizationName = null, string groupName = null, string assigned = null, Nullable<bool> includeTeam = default(Nullable<bool>), string status = null, string product = null, string email = null, string mobile = null, string contactName = null, string city = null, string company = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            OrganizationName = organizationName;
            GroupName = groupName;
            Assigned = assigned;
            IncludeTeam = includeTeam;
            Status = status;
            Product = product;
            Email = email;
            Mobile = mobile;
            ContactName = contactName;
            City = city;
            Company = company;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        /// <summary>
        /// StartDate and EndDate are unparsed strings, so nothing here checks their format or that
        /// StartDate is not after EndDate.
        /// </summary>
        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "Assigned")]
        public string Assigned { get; set; }

        /// <summary>
        /// IncludeTeam has three states: true, false and null. Null is serialized as a JSON null
        /// under Newtonsoft's default settings rather than being turned into false.
        /// </summary>
        [JsonProperty(PropertyName = "IncludeTeam")]
        public bool? IncludeTeam { get; set; }

        [JsonProperty(PropertyName = "Status")]
        public string Status { get; set; }

        [JsonProperty(PropertyName = "Product")]
        public string Product { get; set; }

        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Email, Mobile, ContactName, City and Company are separate text filters. Each one left
        /// null goes out as a JSON null.
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        [JsonProperty(PropertyName = "ContactName")]
        public string ContactName { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "Company")]
        public string Company { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetPlanListRqstMdl
    {
        public GetPlanListRqstMdl() { }

        /// <summary>
        /// Same shape as the organization list request, with PlanName as the only name filter.
        /// </summary>
        public GetPlanListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string planName = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            PlanName = planName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "PlanName")]
        public string PlanName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetPolicyListRqstMdl
    {
        public GetPolicyListRqstMdl() { }

        /// <summary>
        /// Offers two separate filters, PolicyName and PolicyKey. Either or both may be left null.
        /// </summary>
        public GetPolicyListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string policyName = null, string policyKey = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            PolicyName = policyName;
            PolicyKey = policyKey;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }

        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetPolicyRqstMdl
    {
        public GetPolicyRqstMdl() { }

        /// <summary>
        /// Single-policy lookup: the token comes first and the PolicyId second. A null PolicyId is
        /// still serialized.
        /// </summary>
        public GetPolicyRqstMdl(string loginToken = null, Nullable<int> policyId = default(Nullable<int>))
        {
            LoginToken = loginToken;
            PolicyId = policyId;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PolicyId")]
        public int? PolicyId { get; set; }
    }

    public partial class GetPolicyRspnMdl
    {
        public GetPolicyRspnMdl() { }

        /// <summary>
        /// Carries one policy: its numeric PolicyId, its PolicyKey string and its name and
        /// description, all copied as given.
        /// </summary>
        public GetPolicyRspnMdl(string response = null, Nullable<int> policyId = default(Nullable<int>), string policyKey = null, string policyName = null, string description = null)
        {
            Response = response;
            PolicyId = policyId;
            PolicyKey = policyKey;
            PolicyName = policyName;
            Description = description;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "PolicyId")]
        public int? PolicyId { get; set; }

        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }

        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }

        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }
    }

    public partial class GetPolicyToGroupListRqstMdl
    {
        public GetPolicyToGroupListRqstMdl() { }

        /// <summary>
        /// Adds a GroupName filter to the policy name and key filters, alongside the usual paging
        /// and sort fields.
        /// </summary>
        public GetPolicyToGroupListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string policyName = null, string policyKey = null, string groupName = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            PolicyName = policyName;
            PolicyKey = policyKey;
            GroupName = groupName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }

        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }

        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetPolicyToGroupRows
    {
        public GetPolicyToGroupRows() { }

        /// <summary>
        /// One element of GetPolicyToGroupRspnMdl.Row. Unlike the response models it has no
        /// Response field, since it appears only inside the list.
        /// </summary>
        public GetPolicyToGroupRows(Nullable<int> policyId = default(Nullable<int>), string groupName = null, string policyName = null, string policyKey = null)
        {
            PolicyId = policyId;
            GroupName = groupName;
            PolicyName = policyName;
            PolicyKey = policyKey;
        }

        [JsonProperty(PropertyName = "PolicyId")]
        public int? PolicyId { get; set; }

        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }

        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }
    }

    public partial class GetPolicyToGroupRqstMdl
    {
        public GetPolicyToGroupRqstMdl() { }

        /// <summary>
        /// Names its ID GroupId, in that casing. The JSON key follows the attribute below, not the
        /// parameter name.
        /// </summary>
        public GetPolicyToGroupRqstMdl(string loginToken = null, Nullable<int> groupId = default(Nullable<int>))
        {
            LoginToken = loginToken;
            GroupId = groupId;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }
    }

    public partial class GetPolicyToGroupRspnMdl
    {
        public GetPolicyToGroupRspnMdl() { }

        /// <summary>
        /// The list argument is stored by reference, not copied, so later changes to the caller's
        /// list show through in Row.
        /// </summary>
        public GetPolicyToGroupRspnMdl(string response = null, Nullable<int> groupId = default(Nullable<int>), IList<GetPolicyToGroupRows> row = null)
        {
            Response = response;
            GroupId = groupId;
            Row = row;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "GroupId")]
        public int? GroupId { get; set; }

        /// <summary>
        /// The JSON key is singular "Row", while GetPolicyToUserRspnMdl uses "Rows", so each
        /// payload must use its own key. When deserializing into this IList, Newtonsoft creates a
        /// List of rows, and Row stays null if the key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "Row")]
        public IList<GetPolicyToGroupRows> Row { get; set; }
    }

    public partial class GetPolicyToUserListRqstMdl
    {
        public GetPolicyToUserListRqstMdl() { }

        /// <summary>
        /// Mirrors the group variant, with a UserName filter in place of GroupName.
        /// </summary>
        public GetPolicyToUserListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string policyName = null, string policyKey = null, string userName = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            PolicyName = policyName;
            PolicyKey = policyKey;
            UserName = userName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }

        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }

        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetPolicyToUserRows
    {
        public GetPolicyToUserRows() { }

        /// <summary>
        /// Row type inside GetPolicyToUserRspnMdl.Rows. The UserName here is a string and not a
        /// user ID.
        /// </summary>
        public GetPolicyToUserRows(Nullable<int> policyId = default(Nullable<int>), string userName = null, string policyName = null, string policyKey = null)
        {
            PolicyId = policyId;
            UserName = userName;
            PolicyName = policyName;
            PolicyKey = policyKey;
        }

        [JsonProperty(PropertyName = "PolicyId")]
        public int? PolicyId { get; set; }

        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "PolicyName")]
        public string PolicyName { get; set; }

        [JsonProperty(PropertyName = "PolicyKey")]
        public string PolicyKey { get; set; }
    }

    public partial class GetPolicyToUserRqstMdl
    {
        public GetPolicyToUserRqstMdl() { }

        /// <summary>
        /// Asks for the policies tied to one user. UserID is spelled with a capital D, matching the
        /// other user models here.
        /// </summary>
        public GetPolicyToUserRqstMdl(string loginToken = null, Nullable<int> userID = default(Nullable<int>))
        {
            LoginToken = loginToken;
            UserID = userID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }
    }

    public partial class GetPolicyToUserRspnMdl
    {
        public GetPolicyToUserRspnMdl() { }

        /// <summary>
        /// Keeps the reference to the given rows list, as the group response does.
        /// </summary>
        public GetPolicyToUserRspnMdl(string response = null, Nullable<int> userID = default(Nullable<int>), IList<GetPolicyToUserRows> rows = null)
        {
            Response = response;
            UserID = userID;
            Rows = rows;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "UserID")]
        public int? UserID { get; set; }

        /// <summary>
        /// The JSON key is "Rows". A missing key leaves this property null rather than an empty
        /// list, so callers that loop over it need a null check.
        /// </summary>
        [JsonProperty(PropertyName = "Rows")]
        public IList<GetPolicyToUserRows> Rows { get; set; }
    }

    public partial class GetProductListRqstMdl
    {
        public GetProductListRqstMdl() { }

        /// <summary>
        /// Filters by Organization and ProductName, both plain text, and adds the shared paging and
        /// sort fields.
        /// </summary>
        public GetProductListRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string organization = null, string productName = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            Organization = organization;
            ProductName = productName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        [JsonProperty(PropertyName = "ProductName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetProductRqstMdl
    {
        public GetProductRqstMdl() { }

        /// <summary>
        /// One product by ProductID. The token comes first, then the ID.
        /// </summary>
        public GetProductRqstMdl(string loginToken = null, Nullable<int> productID = default(Nullable<int>))
        {
            LoginToken = loginToken;
            ProductID = productID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { get; set; }
    }

    public partial class GetProductRspnMdl
    {
        public GetProductRspnMdl() { }

        /// <summary>
        /// Holds both OrganizationID and the Organization text. The class does not check that the
        /// two describe the same organization.
        /// </summary>
        public GetProductRspnMdl(string response = null, Nullable<int> productID = default(Nullable<int>), Nullable<int> organizationID = default(Nullable<int>), string organization = null, string productName = null, string createdBy = null, string createdDate = null, string updatedBy = null, string updatedDate = null)
        {
            Response = response;
            ProductID = productID;
            OrganizationID = organizationID;
            Organization = organization;
            ProductName = productName;
            CreatedBy = createdBy;
            CreatedDate = createdDate;
            UpdatedBy = updatedBy;
            UpdatedDate = updatedDate;
        }

        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }

        [JsonProperty(PropertyName = "ProductID")]
        public int? ProductID { get; set; }

        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        [JsonProperty(PropertyName = "ProductName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "CreatedBy")]
        public string CreatedBy { get; set; }

        [JsonProperty(PropertyName = "CreatedDate")]
        public string CreatedDate { get; set; }

        [JsonProperty(PropertyName = "UpdatedBy")]
        public string UpdatedBy { get; set; }

        [JsonProperty(PropertyName = "UpdatedDate")]
        public string UpdatedDate { get; set; }
    }

    public partial class GetProductWiseSaleLeadSummaryRqstMdl
    {
        public GetProductWiseSaleLeadSummaryRqstMdl() { }

        /// <summary>
        /// A summary request that combines a date range with organization, product and group
        /// filters. All ten values are optional and pass through unchanged.
        /// </summary>
        public GetProductWiseSaleLeadSummaryRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string startDate = null, string endDate = null, string organizationName = null, string productName = null, string groupName = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            OrganizationName = organizationName;
            ProductName = productName;
            GroupName = groupName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        [JsonProperty(PropertyName = "ProductName")]
        public string ProductName { get; set; }

        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

    public partial class GetSaleLeadFollowupListRqstMdl
    {
        public GetSaleLeadFollowupListRqstMdl() { }

        /// <summary>
        /// Takes only a token and a SaleLeadID, with no paging or sort fields, unlike the other
        /// list requests in this file.
        /// </summary>
        public GetSaleLeadFollowupListRqstMdl(string loginToken = null, Nullable<int> saleLeadID = default(Nullable<int>))
        {
            LoginToken = loginToken;
            SaleLeadID = saleLeadID;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "SaleLeadID")]
        public int? SaleLeadID { get; set; }
    }

    public partial class GetSaleLeadGroupWiseStatusSummaryRqstMdl
    {
        public GetSaleLeadGroupWiseStatusSummaryRqstMdl() { }

        /// <summary>
        /// Same filters as the product-wise summary minus ProductName. The date bounds stay
        /// unparsed strings.
        /// </summary>
        public GetSaleLeadGroupWiseStatusSummaryRqstMdl(string loginToken = null, Nullable<int> pageSize = default(Nullable<int>), Nullable<int> startPage = default(Nullable<int>), string startDate = null, string endDate = null, string organizationName = null, string groupName = null, string sort = null, string order = null)
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            OrganizationName = organizationName;
            GroupName = groupName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "OrganizationName")]
        public string OrganizationName { get; set; }

        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        /// <summary>
        /// Order is the last property serialized, because Newtonsoft writes properties in
        /// declaration order unless an Order value is set on JsonProperty.
        /// </summary>
        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }
    }

}
