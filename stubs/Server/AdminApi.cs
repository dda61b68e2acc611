// Stands in for the product's server: the operations computed from the stored state that the app
// does not call (lead lists, logs and summaries, dashboard, master lookups, policy links, news for
// Android, push messages) and the automobile's images around the generic store.
using System;
using System.Collections.Generic;
using System.Linq;
using AlraTor.Models;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class AdminApi
    {
        readonly Store store;
        readonly SalesApi sales;
        readonly Records records;

        public AdminApi(Store store, SalesApi sales, Records records)
        {
            this.store = store;
            this.sales = sales;
            this.records = records;
        }

        static DataSetRspnMdl Error(string response)
        {
            return new DataSetRspnMdl { Response = response, Data = new JObject() };
        }

        DateTime? Due(JObject lead)
        {
            return Store.ParseDate((string)lead["DueDate"]);
        }

        /// <summary>A lead is open unless its status has StatusNature 1 (closed).</summary>
        bool Open(JObject lead)
        {
            return (int?)store.Find("Status", (int?)lead["StatusID"])?["StatusNature"] != 1;
        }

        bool Overdue(JObject lead)
        {
            return Due(lead) < DateTime.Now && Open(lead);
        }

        /// <summary>The leads, newest first, each with its list row; the row adds Assigned, the lead holder's name.</summary>
        IEnumerable<(JObject Row, JObject View)> Leads(Func<JObject, bool> where)
        {
            return store.Rows("SaleLead").Where(where).OrderByDescending(l => (int)l["SaleLeadID"]).Select(l =>
            {
                JObject row = sales.LeadRow(l);
                row["Assigned"] = store.Name("User", (int?)l["LeadHolderID"], "UserName");
                return (l, row);
            });
        }

        /// <summary>
        /// The leads as a list: filtered by each text field of the request (Status, Product,
        /// OrganizationName, GroupName, Assigned, ContactName ...) and StartDate..EndDate on LeadDate.
        /// </summary>
        DataSetRspnMdl LeadList(string token, object rq, Func<JObject, bool> where)
        {
            return store.UserOf(token) == null ? Error(Store.BadToken) : records.List(Store.ToRow(rq), Leads(where), "LeadDate");
        }

        public DataSetRspnMdl GetSaleLeadList(GetSaleLeadListRqstMdl rq)
        {
            return LeadList(rq.LoginToken, rq, l => true);
        }

        /// <summary>The leads due today.</summary>
        public DataSetRspnMdl GetTodaySaleLeadList(GetTodaySaleLeadListRqstMdl rq)
        {
            return LeadList(rq.LoginToken, rq, l => Due(l)?.Date == DateTime.Today);
        }

        /// <summary>The open leads past their due date.</summary>
        public DataSetRspnMdl GetOverdueSaleLeadList(GetOverdueSaleLeadListRqstMdl rq)
        {
            return LeadList(rq.LoginToken, rq, Overdue);
        }

        /// <summary>Table = the lead's history, oldest first: its creation, then each follow-up with the status and stage it set.</summary>
        public DataSetRspnMdl GetSaleLeadLogList(GetSaleLeadLogListRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Error(Store.BadToken);
            }
            JObject lead = store.Find("SaleLead", rq.SaleLeadID);
            if (lead == null)
            {
                return Error("Sale lead not found");
            }
            JObject created = new JObject { ["LogDate"] = lead["LeadDate"], ["LogBy"] = store.Name("User", (int?)lead["LeadOwnerID"], "UserName"), ["Log"] = "Lead created", ["StatusName"] = "", ["StageName"] = "" };
            return SalesApi.Answer(new[] { created }.Concat(store.Rows("Post")
                .Where(p => (int?)p["SaleLeadID"] == rq.SaleLeadID)
                .OrderBy(p => (int)p["PostID"])
                .Select(p => new JObject
                {
                    ["LogDate"] = p["PostDate"],
                    ["LogBy"] = store.Name("User", (int?)p["PostByID"], "UserName"),
                    ["Log"] = p["Post"],
                    ["StatusName"] = store.Name("Status", (int?)p["StatusID"], "StatusName"),
                    ["StageName"] = store.Name("Stage", (int?)p["StageID"], "StageName")
                })));
        }

        /// <summary>
        /// Table1 = the count of leads (filtered as the lead lists are) for each value of the columns,
        /// as the columns and Leads; sorted and paged as a list.
        /// </summary>
        DataSetRspnMdl Summary(string token, object request, params string[] columns)
        {
            JObject rq = Store.ToRow(request);
            IEnumerable<(JObject Row, JObject View)> leads = store.UserOf(token) == null ? null : records.Filter(rq, Leads(l => true), "LeadDate");
            if (leads == null)
            {
                return Error(store.UserOf(token) == null ? Store.BadToken : "Invalid date");
            }
            IEnumerable<(JObject, JObject)> counts = leads
                .GroupBy(r => string.Join("\n", columns.Select(c => (string)records.Value(r, c))))
                .Select(g =>
                {
                    JObject count = new JObject(columns.Select(c => new JProperty(c, records.Value(g.First(), c) ?? "")));
                    count["Leads"] = g.Count();
                    return (count, count);
                });
            JObject paging = new JObject(rq.Properties().Where(p => p.Name == "Sort" || p.Name == "Order" || p.Name == "PageSize" || p.Name == "StartPage"));
            return records.List(paging, counts, null);
        }

        public DataSetRspnMdl GetSaleLeadOwnerSummary(GetSaleLeadOwnerSummaryRqstMdl rq)
        {
            return Summary(rq.LoginToken, rq, "LeadOwnerID", "LeadOwner");
        }

        public DataSetRspnMdl GetSaleLeadOwnerStatusSummary(GetSaleLeadOwnerStatusSummaryRqstMdl rq)
        {
            return Summary(rq.LoginToken, rq, "LeadOwnerID", "LeadOwner", "StatusID", "StatusName");
        }

        public DataSetRspnMdl GetProductWiseSaleLeadSummary(GetProductWiseSaleLeadSummaryRqstMdl rq)
        {
            return Summary(rq.LoginToken, rq, "ProductID", "ProductName");
        }

        public DataSetRspnMdl GetSaleLeadGroupWiseStatusSummary(GetSaleLeadGroupWiseStatusSummaryRqstMdl rq)
        {
            return Summary(rq.LoginToken, rq, "GroupID", "GroupName", "StatusID", "StatusName");
        }

        /// <summary>Table = one row of counts: leads, open, due today, overdue; automobiles, users, feedback answers.</summary>
        public DataSetRspnMdl GetDashBoard(GetDashBoardRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Error(Store.BadToken);
            }
            List<JObject> leads = store.Rows("SaleLead");
            return SalesApi.Answer(new[]
            {
                new JObject
                {
                    ["Leads"] = leads.Count,
                    ["OpenLeads"] = leads.Count(Open),
                    ["TodayLeads"] = leads.Count(l => Due(l)?.Date == DateTime.Today),
                    ["OverdueLeads"] = leads.Count(Overdue),
                    ["Automobiles"] = store.Rows("Automobile").Count,
                    ["Users"] = store.Rows("User").Count,
                    ["Feedback"] = store.Rows("UserFeedback").Count
                }
            });
        }

        /// <summary>
        /// The rows of the table named by Type as &lt;Type&gt;ID and its label column; with a TypeValue,
        /// those whose ids name a row labelled TypeValue (Type Attribute, TypeValue Engine: the
        /// attributes of the category Engine).
        /// </summary>
        DataSetRspnMdl Master(string token, string type, string typeValue)
        {
            if (store.UserOf(token) == null || !store.Has(type ?? ""))
            {
                return Error(store.UserOf(token) == null ? Store.BadToken : "Unknown Type");
            }
            return SalesApi.Answer(store.Rows(type)
                .Where(r => string.IsNullOrEmpty(typeValue) || r.Properties().Any(c => string.Equals((string)Store.Label(store.Ref(c) ?? new JObject())?.Value, typeValue, StringComparison.OrdinalIgnoreCase)))
                .Select(r =>
                {
                    JProperty label = Store.Label(r);
                    return new JObject { [type + "ID"] = r[type + "ID"], [label?.Name ?? type] = label?.Value ?? "" };
                }));
        }

        public DataSetRspnMdl GetMaster(GetMasterRqstMdl rq)
        {
            return Master(rq.LoginToken, rq.Type, null);
        }

        public DataSetRspnMdl GetAutomobileMaster(GetAutomobileMasterRqstMdl rq)
        {
            return Master(rq.LoginToken, rq.Type, rq.TypeValue);
        }

        /// <summary>Table = the active news, newest first.</summary>
        public DataSetRspnMdl GetNewsForAndroid(GetNewsForAndroidRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessCode))
            {
                return Error(Store.BadKey);
            }
            return SalesApi.Answer(store.Rows("News")
                .Where(n => (int?)n["IsActive"] == 1)
                .OrderByDescending(n => (int)n["NewsID"])
                .Select(n => new JObject { ["NewsID"] = n["NewsID"], ["News"] = n["News"], ["CreatedDate"] = n["CreatedDate"] }));
        }

        /// <summary>Gives the group (table UserGroup) or the user (User) exactly the listed policies, as rows of PolicyTo&lt;table&gt;.</summary>
        string Link(string token, string table, int? id, IList<string> policies)
        {
            List<int?> ids = (policies ?? new string[0]).Select(p => int.TryParse(p, out int i) ? i : (int?)null).Distinct().ToList();
            string error = store.UserOf(token) == null ? Store.BadToken : store.Find(table, id) == null ? table + " not found" : ids.Any(i => store.Find("Policy", i) == null) ? "Invalid PolicyId" : null;
            if (error != null)
            {
                return error;
            }
            store.Rows("PolicyTo" + table).RemoveAll(l => (int?)l[table + "ID"] == id);
            foreach (int? i in ids)
            {
                store.Insert("PolicyTo" + table, new JObject { [table + "ID"] = id, ["PolicyID"] = i });
            }
            return "OK";
        }

        /// <summary>The policies given to groups (users), or to the one with this id: PolicyId, PolicyName, PolicyKey, GroupName (UserName).</summary>
        IEnumerable<JObject> Links(string table, int? id = null)
        {
            string name = table == "User" ? "UserName" : "GroupName";
            return store.Rows("PolicyTo" + table).Where(l => id == null || (int?)l[table + "ID"] == id).Select(l => new JObject
            {
                ["PolicyId"] = l["PolicyID"],
                ["PolicyName"] = store.Name("Policy", (int?)l["PolicyID"], "PolicyName"),
                ["PolicyKey"] = store.Name("Policy", (int?)l["PolicyID"], "PolicyKey"),
                [table + "ID"] = l[table + "ID"],
                [name] = store.Name(table, (int?)l[table + "ID"], name)
            });
        }

        public UpdatePolicyToGroupRspnMdl UpdatePolicyToGroup(UpdatePolicyToGroupRqstMdl rq)
        {
            string response = Link(rq.LoginToken, "UserGroup", rq.GroupId, rq.PolicyId);
            return new UpdatePolicyToGroupRspnMdl { Response = response, GroupId = rq.GroupId, PolicyId = response == "OK" ? string.Join(",", Links("UserGroup", rq.GroupId).Select(l => l["PolicyId"])) : "" };
        }

        public GetPolicyToGroupRspnMdl GetPolicyToGroup(GetPolicyToGroupRqstMdl rq)
        {
            string error = store.UserOf(rq.LoginToken) == null ? Store.BadToken : store.Find("UserGroup", rq.GroupId) == null ? "UserGroup not found" : null;
            return new GetPolicyToGroupRspnMdl { Response = error ?? "OK", GroupId = rq.GroupId, Row = error != null ? null : Links("UserGroup", rq.GroupId).Select(l => l.ToObject<GetPolicyToGroupRows>()).ToList() };
        }

        public DataSetRspnMdl GetPolicyToGroupList(GetPolicyToGroupListRqstMdl rq)
        {
            return store.UserOf(rq.LoginToken) == null ? Error(Store.BadToken) : records.List(Store.ToRow(rq), Links("UserGroup").Select(l => (l, l)), null);
        }

        public UpdatePolicyToUserRspnMdl UpdatePolicyToUser(UpdatePolicyToUserRqstMdl rq)
        {
            string response = Link(rq.LoginToken, "User", rq.UserId, rq.PolicyId);
            return new UpdatePolicyToUserRspnMdl { Response = response, UserId = rq.UserId, PolicyId = response == "OK" ? string.Join(",", Links("User", rq.UserId).Select(l => l["PolicyId"])) : "" };
        }

        public GetPolicyToUserRspnMdl GetPolicyToUser(GetPolicyToUserRqstMdl rq)
        {
            string error = store.UserOf(rq.LoginToken) == null ? Store.BadToken : store.Find("User", rq.UserID) == null ? "User not found" : null;
            return new GetPolicyToUserRspnMdl { Response = error ?? "OK", UserID = rq.UserID, Rows = error != null ? null : Links("User", rq.UserID).Select(l => l.ToObject<GetPolicyToUserRows>()).ToList() };
        }

        public DataSetRspnMdl GetPolicyToUserList(GetPolicyToUserListRqstMdl rq)
        {
            return store.UserOf(rq.LoginToken) == null ? Error(Store.BadToken) : records.List(Store.ToRow(rq), Links("User").Select(l => (l, l)), null);
        }

        /// <summary>
        /// "Sends" a push message to the user whose notification token is PhRegID: no push service can
        /// be had, so it is recorded (table FCMMessage) and printed on the console as one line,
        /// "FCM to &lt;PhRegID&gt;: &lt;Title&gt; | &lt;Body&gt;".
        /// </summary>
        public string SendFCMMessage(SendFCMMessageRqstMdl rq)
        {
            JObject user = store.FindBy("User", "NotificationToken", rq.PhRegID);
            if (!store.KeyOk(rq.AccessKey) || user == null)
            {
                return store.KeyOk(rq.AccessKey) ? "Unknown PhRegID" : Store.BadKey;
            }
            store.Insert("FCMMessage", new JObject { ["UserID"] = user["UserID"], ["PhRegID"] = rq.PhRegID, ["Title"] = rq.Title ?? "", ["Body"] = rq.Body ?? "", ["SentDate"] = Store.Date(DateTime.Now) });
            Console.WriteLine("FCM to " + rq.PhRegID + ": " + rq.Title + " | " + rq.Body);
            Console.Out.Flush();
            return "OK";
        }

        /// <summary>
        /// The generic update; given image rows then replace the automobile's images: a row with
        /// FileData is stored in the file store (account: the user's first organization), a row
        /// without names a stored file by StorageName.
        /// </summary>
        public UpdateAutomobileRspnMdl UpdateAutomobile(UpdateAutomobileRqstMdl rq)
        {
            JObject user = store.UserOf(rq.LoginToken);
            string account = store.Name("Organization", (int?)user?["OrgRows"]?.First?["OrganizationID"], "Organization");
            List<JObject> files = (user == null ? null : rq.UpdateAutomobileImageRows)?.Select(i => string.IsNullOrEmpty(i.FileData) ? store.FindBy("File", "StorageName", i.StorageName)
                : string.IsNullOrEmpty(i.FileName) ? null : store.SaveFile(account, i.FileName, i.FileData)).ToList();
            if (files != null && files.Contains(null))
            {
                return new UpdateAutomobileRspnMdl { Response = "Invalid image: a FileName and base64 FileData, or a stored StorageName, are required" };
            }
            rq.UpdateAutomobileImageRows = null;
            UpdateAutomobileRspnMdl answer = (UpdateAutomobileRspnMdl)records.Run("UpdateAutomobile", rq);
            if (answer.Response == "OK" && files != null)
            {
                store.Rows("AutomobileImage").RemoveAll(i => (int)i["AutomobileID"] == answer.AutomobileID);
                foreach (JObject file in files)
                {
                    store.Insert("AutomobileImage", new JObject { ["AutomobileID"] = answer.AutomobileID, ["StorageName"] = file["StorageName"] });
                }
            }
            return answer;
        }

        /// <summary>The generic read, with the automobile's images and their public links.</summary>
        public GetAutomobileRspnMdl GetAutomobile(GetAutomobileRqstMdl rq)
        {
            GetAutomobileRspnMdl answer = (GetAutomobileRspnMdl)records.Run("GetAutomobile", rq);
            if (answer.Response == "OK")
            {
                answer.GetAutomobileImageRows = sales.Images(answer.AutomobileID.Value).Select(i => i.ToObject<GetAutomobileImageRows>()).ToList();
            }
            return answer;
        }
    }
}
