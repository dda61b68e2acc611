using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraTor.Models
{
    /// <summary>
    /// Reply for one sales group with its member rows.
    /// </summary>
    public class GetSalesGroupRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetSalesGroupRspnMdl class.
        /// </summary>
        public GetSalesGroupRspnMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetSalesGroupRspnMdl class.
        /// </summary>
        public GetSalesGroupRspnMdl(string response = default(string), int? groupID = default(int?), int? organizationID = default(int?), string organization = default(string), string groupName = default(string), IList<UpdateUserGroup> groupRows = default(IList<UpdateUserGroup>), string createdBy = default(string), string createdDate = default(string), string updatedBy = default(string), string updatedDate = default(string))
        {
            Response = response;
            GroupID = groupID;
            OrganizationID = organizationID;
            Organization = organization;
            GroupName = groupName;
            GroupRows = groupRows;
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
        /// Gets or sets groupID
        /// </summary>
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { get; set; }

        /// <summary>
        /// Gets or sets organizationID
        /// </summary>
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }

        /// <summary>
        /// Gets or sets organization
        /// </summary>
        [JsonProperty(PropertyName = "Organization")]
        public string Organization { get; set; }

        /// <summary>
        /// Gets or sets groupName
        /// </summary>
        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        /// <summary>
        /// Gets or sets groupRows
        /// </summary>
        [JsonProperty(PropertyName = "GroupRows")]
        public IList<UpdateUserGroup> GroupRows { get; set; }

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
