/*
 * Request body for a page of feedback entries, filtered by a date span and a user name and then
 * sorted. Json.NET serializes it using the keys named in the JsonProperty attributes. All values
 * are stored exactly as given, and the class holds no logic.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetFeedbackListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetFeedbackListRqstMdl class.
        /// </summary>
        public GetFeedbackListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetFeedbackListRqstMdl class.
        /// </summary>
        public GetFeedbackListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string startDate = default(string), string endDate = default(string), string userName = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            UserName = userName;
            Sort = sort;
            Order = order;
        }

        [JsonProperty(PropertyName = "LoginToken")]
        public string LoginToken { get; set; }

        /// <summary>
        /// The paging values are nullable, so an unset page size stays null instead of becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "PageSize")]
        public int? PageSize { get; set; }

        [JsonProperty(PropertyName = "StartPage")]
        public int? StartPage { get; set; }

        /// <summary>
        /// StartDate and EndDate are strings, so no date format is enforced and nothing checks that
        /// StartDate comes before EndDate.
        /// </summary>
        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// UserName is passed through as free text, with no trimming or case change.
        /// </summary>
        [JsonProperty(PropertyName = "UserName")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
