/*
 * Request body for a page of news items, filtered by a date span, news text and active state and
 * then sorted. Json.NET serializes it under the key names in the JsonProperty attributes.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;

namespace AlraTor.Models
{
    public class GetNewsListRqstMdl
    {
        /// <summary>
        /// Initializes a new instance of the GetNewsListRqstMdl class.
        /// </summary>
        public GetNewsListRqstMdl() { }

        /// <summary>
        /// Initializes a new instance of the GetNewsListRqstMdl class.
        /// </summary>
        public GetNewsListRqstMdl(string loginToken = default(string), int? pageSize = default(int?), int? startPage = default(int?), string startDate = default(string), string endDate = default(string), string news = default(string), string isActive = default(string), string sort = default(string), string order = default(string))
        {
            LoginToken = loginToken;
            // The paging values are nullable and unchecked, so an unset one stays null.
            PageSize = pageSize;
            StartPage = startPage;
            StartDate = startDate;
            EndDate = endDate;
            News = news;
            IsActive = isActive;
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
        /// The date bounds are plain strings, with no check on format or order.
        /// </summary>
        [JsonProperty(PropertyName = "StartDate")]
        public string StartDate { get; set; }

        [JsonProperty(PropertyName = "EndDate")]
        public string EndDate { get; set; }

        [JsonProperty(PropertyName = "News")]
        public string News { get; set; }

        /// <summary>
        /// IsActive is a string here, unlike the nullable int IsActive on
        /// GetCategoryForAutomobileTypeRows. A value such as "1" is therefore sent as JSON text,
        /// not as a number.
        /// </summary>
        [JsonProperty(PropertyName = "IsActive")]
        public string IsActive { get; set; }

        /// <summary>
        /// Sort and Order carry free text, with no check against allowed values.
        /// </summary>
        [JsonProperty(PropertyName = "Sort")]
        public string Sort { get; set; }

        [JsonProperty(PropertyName = "Order")]
        public string Order { get; set; }

    }
}
