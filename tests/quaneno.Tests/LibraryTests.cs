/*
 * Checks the AlraTorClient and StorageApiClient libraries against a small HTTP listener on a
 * loopback port, which records the last request and replies with a canned body. Each test points a
 * client at the listener and calls one operation. It then asserts the method and path, the JSON
 * body compared as a tree, and the fields parsed from the reply. The reply and status can be
 * changed between calls, so one listener serves several operations in turn. A non-200 status shows
 * how failures surface as HttpOperationException.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AlraTor;
using AlraTor.Models;
using Microsoft.Rest;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StorageApi;
using StorageApi.Models;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// The client libraries against a loopback HTTP answerer: the path and JSON body each operation
    /// sends, and how its answer is parsed.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void UserOperationPostsModelAndParsesAnswer()
        {
            using (var server = new Answerer("{\"Response\":\"OK\",\"LoginToken\":\"t1\",\"UserID\":7,\"UserOrganization\":{\"Table\":[{\"OrganizationID\":11}]}}"))
            {
                // The blocking extension form, as a UI thread would call it.
                var rspn = NewClient(server).User.ValidateLogin1(new ValidateLogin1RqstMdl { EmailOrMobile = "9876543210", Password = "pw" });
                Assert.Equal("POST /api/User/ValidateLogin1", server.Path);
                AssertJson("{\"EmailOrMobile\":\"9876543210\",\"Password\":\"pw\"}", server.Body);
                Assert.Equal("OK", rspn.Response);
                Assert.Equal(7, rspn.UserID);
                // UserOrganization stays raw JSON. Json.NET reads that object as a DataSet with
                // one table per property, so Tables[0] is "Table", and the number 11 comes back as
                // a cell that is compared as text.
                var ds = JsonConvert.DeserializeObject<DataSet>(rspn.UserOrganization.ToString());
                Assert.Equal("11", ds.Tables[0].Rows[0]["OrganizationID"].ToString());
            }
        }

        [Fact]
        public async Task SalesOperationPostsModelAndParsesAnswer()
        {
            using (var server = new Answerer("{\"Response\":\"OK\",\"ContactName\":\"Ravi\",\"Pincode\":560001,\"StatusID\":2,\"Status\":\"Open\",\"DueDate\":\"2024-03-05T00:00:00\"}"))
            {
                // The WithHttpMessages form returns the whole HTTP response, and Body is the
                // parsed model.
                var rspn = (await NewClient(server).Sales.GetSaleLeadWithHttpMessagesAsync(new GetSaleLeadRqstMdl { LoginToken = "t1", SaleLeadID = 46 })).Body;
                Assert.Equal("POST /api/Sales/GetSaleLead", server.Path);
                AssertJson("{\"LoginToken\":\"t1\",\"SaleLeadID\":46}", server.Body);
                // DueDate is kept as the exact string that was sent, not parsed into a date, while
                // Pincode and StatusID come back as numbers.
                Assert.Equal(("Ravi", 560001, 2, "Open", "2024-03-05T00:00:00"), (rspn.ContactName, rspn.Pincode, rspn.StatusID, rspn.Status, rspn.DueDate));
            }
        }

        [Fact]
        public async Task AdminAndFeedbackOperationsPostToTheirGroups()
        {
            using (var server = new Answerer("{\"Response\":\"OK\",\"GroupID\":3,\"GroupName\":\"Sales\",\"GroupRows\":[{\"UserID\":\"5\",\"IsAdmin\":\"1\"}]}"))
            {
                var client = NewClient(server);
                var group = (await client.Admin.GetSalesGroupWithHttpMessagesAsync(new GetSalesGroupRqstMdl { LoginToken = "t1", GroupID = 3 })).Body;
                Assert.Equal("POST /api/Admin/GetSalesGroup", server.Path);
                AssertJson("{\"LoginToken\":\"t1\",\"GroupID\":3}", server.Body);
                // UserID and IsAdmin were strings in the reply and stay strings in the parsed
                // rows.
                Assert.Equal(("Sales", "5", "1"), (group.GroupName, group.GroupRows[0].UserID, group.GroupRows[0].IsAdmin));

                // The listener reads Answer only when it writes a reply, so this change applies to
                // the next call on the same client.
                server.Answer = "{\"Response\":\"OK\",\"UID\":9}";
                var feedback = (await client.Feedback.UpdateFeedbackWithHttpMessagesAsync(new UpdateFeedbackRqstMdl { LoginToken = "t1", FeedBackID = 4, Comments = "fine" })).Body;
                Assert.Equal("POST /api/Feedback/UpdateFeedback", server.Path);
                AssertJson("{\"LoginToken\":\"t1\",\"FeedBackID\":4,\"Comments\":\"fine\"}", server.Body);
                Assert.Equal(("OK", 9), (feedback.Response, feedback.UID));
            }
        }

        [Fact]
        public async Task StorageOperationPostsModelAndParsesAnswer()
        {
            using (var server = new Answerer("{\"Response\":\"OK\",\"StorageName\":\"f-1.jpg\"}"))
            {
                // The storage client is a separate library with its own operation group, built the
                // same way from a base URI.
                var client = new StorageApiClient(server.BaseUri, null);
                var rspn = (await client.Storage.UploadFileWithHttpMessagesAsync(new UploadFileRqstMdl { AccessKey = "k", FileName = "a.jpg", FileData = "AAEC" })).Body;
                Assert.Equal("POST /api/Storage/UploadFile", server.Path);
                AssertJson("{\"AccessKey\":\"k\",\"FileName\":\"a.jpg\",\"FileData\":\"AAEC\"}", server.Body);
                Assert.Equal(("OK", "f-1.jpg"), (rspn.Response, rspn.StorageName));
            }
        }

        [Fact]
        public async Task NonOkStatusRaisesHttpOperationException()
        {
            // Answers with status 404 and a plain-text body that is not JSON.
            using (var server = new Answerer("no such route") { Status = 404 })
            {
                // The exception keeps the response, with its status and raw body, and also the
                // request, whose content is the serialized model.
                var ex = await Assert.ThrowsAsync<HttpOperationException>(() => NewClient(server).Sales.GetSalesMasterWithHttpMessagesAsync(new GetSalesMasterRqstMdl { Type = "Status" }));
                Assert.Equal(HttpStatusCode.NotFound, ex.Response.StatusCode);
                Assert.Equal("no such route", ex.Response.Content);
                Assert.Contains("\"Type\"", ex.Request.Content);
            }
        }

        [Fact]
        public async Task StringResponseIsParsedFromJsonString()
        {
            // The reply is a JSON string literal, and the operation returns it without the quotes.
            using (var server = new Answerer("\"OK\""))
            {
                string body = (await NewClient(server).User.SendVerificationCodeForAndroidWithHttpMessagesAsync(new SendVerificationCodeForAndroidRqstMdl { AccessKey = "k", UserMobile = "9876543210" })).Body;
                Assert.Equal("POST /api/User/SendVerificationCodeForAndroid", server.Path);
                Assert.Equal("OK", body);
            }
        }

        static AlraTorClient NewClient(Answerer server) => new AlraTorClient(server.BaseUri, null);

        /// <summary>
        /// Parses both sides and compares the token trees, so property order and whitespace do not
        /// matter. The actual body becomes the failure message. If either side does not parse as a
        /// JSON object, the call throws instead.
        /// </summary>
        static void AssertJson(string expected, string actual) => Assert.True(JToken.DeepEquals(JObject.Parse(expected), JObject.Parse(actual)), actual);

        /// <summary>
        /// Loopback HTTP answerer on 127.0.0.1: keeps the last request's method, path and body and
        /// answers every request with Status and Answer.
        /// </summary>
        sealed class Answerer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();

            public Answerer(string answer)
            {
                Answer = answer;
                // Port 0 lets the OS choose a free loopback port. The probe is stopped straight
                // away so HttpListener can bind that port under a prefix ending in a slash.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                BaseUri = new Uri("http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/");
                probe.Stop();
                listener.Prefixes.Add(BaseUri.AbsoluteUri);
                listener.Start();
                // Serving runs in the background for the listener's lifetime, so the constructor
                // returns before any request arrives.
                Task.Run(Serve);
            }

            public Uri BaseUri { get; }
            /// <summary>
            /// Read when each reply is written, so tests can change Status and Answer between
            /// calls.
            /// </summary>
            public int Status { get; set; } = 200;
            public string Answer { get; set; }
            public string Path { get; private set; }
            public string Body { get; private set; }

            async Task Serve()
            {
                while (true)
                {
                    HttpListenerContext context;
                    try
                    {
                        // Closing the listener in Dispose makes this wait throw, and catching that
                        // ends the loop.
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    // Set before the reply is written, so once the client has its answer these
                    // hold that request's values. Each request overwrites the previous one.
                    Path = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath;
                    using (var reader = new StreamReader(context.Request.InputStream))
                    {
                        Body = reader.ReadToEnd();
                    }
                    // Requests are handled one at a time, and each is answered and closed before
                    // the next one is accepted.
                    byte[] bytes = Encoding.UTF8.GetBytes(Answer);
                    context.Response.StatusCode = Status;
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            public void Dispose() => listener.Close();
        }
    }
}
