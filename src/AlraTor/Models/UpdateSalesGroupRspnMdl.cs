namespace AlraTor.Models
{
    using Newtonsoft.Json;

    public partial class UpdateSalesGroupRspnMdl
    {
        /// <summary>
        /// Initializes a new instance of the UpdateSalesGroupRspnMdl class.
        /// </summary>
        public UpdateSalesGroupRspnMdl()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the UpdateSalesGroupRspnMdl class.
        /// </summary>
        public UpdateSalesGroupRspnMdl(int? groupID = default(int?), string response = default(string))
        {
            // Either value may be null when the reply leaves it out.
            GroupID = groupID;
            Response = response;
            CustomInit();
        }
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
        /// <summary>
        /// The server echoes the group ID under this key.
        /// </summary>
        [JsonProperty(PropertyName = "GroupID")]
        public int? GroupID { get; set; }
        [JsonProperty(PropertyName = "Response")]
        public string Response { get; set; }
    }
}
