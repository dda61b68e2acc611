namespace AlraTor.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    public partial class UpdateSalesGroupRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSalesGroupRqstMdl class.
        /// </summary>
        public UpdateSalesGroupRqstMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSalesGroupRqstMdl class.
        /// </summary>
        public UpdateSalesGroupRqstMdl(string loginToken = default(string), int? groupID = default(int?), int? organizationID = default(int?), string groupName = default(string), IList<UpdateUserGroup> groupRows = default(IList<UpdateUserGroup>))
        {
            // The rows list is stored by reference, so changes to the caller's list before
            // serialization are sent too.
            LoginToken = loginToken;
            GroupID = groupID;
            OrganizationID = organizationID;
            GroupName = groupName;
            GroupRows = groupRows;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { get; set; }
        [JsonProperty(PropertyName = "OrganizationID")]
        public int? OrganizationID { get; set; }
        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }
        /// <summary>
        /// Each UpdateUserGroup is serialized as an object in a JSON array; a null list is written
        /// as null.
        /// </summary>
        [JsonProperty(PropertyName = "GroupRows")]
        public IList<UpdateUserGroup> GroupRows { get; set; }
    }
}
