// Stands in for the product's server: the Sales operations (leads, follow-ups, masters, automobiles).
using System;
using System.Collections.Generic;
using System.Linq;
using AlraTor.Models;
using Newtonsoft.Json.Linq;

namespace Server
{
    /// <summary>
    /// Answers the sales operations (leads, their follow-up posts, sales master tables and
    /// automobiles) from one shared Store. Each operation method starts by resolving the login
    /// token through store.UserOf and returns an error response when that fails. List operations
    /// build plain JObject rows, filter and order them, then use the static Page, Total and Answer
    /// helpers to pack a count table and the page into Table, Table1 and further tables;
    /// Records.List uses these same three helpers. The update operations check referenced ids
    /// (Invalid) and dates (Store.ParseDate) before they change any row; only then do they merge
    /// the request into the stored row, or insert it as a new row. Attachments are handed to
    /// store.SaveFile and store.Share, and an attachment that cannot be saved ends the update with
    /// an error.
    /// </summary>
    public class SalesApi
    {
        readonly Store store;

        public SalesApi(Store store)
        {
            this.store = store;
        }

        /// <summary>A DataSet answer: the tables in order as Table, Table1, Table2, ...</summary>
        public static DataSetRspnMdl Answer(params IEnumerable<JObject>[] tables)
        {
            JObject data = new JObject();
            for (int i = 0; i < tables.Length; i++)
            {
                data[i == 0 ? "Table" : "Table" + i] = new JArray(tables[i]);
            }
            return new DataSetRspnMdl { Response = "OK", Data = data };
        }

        static DataSetRspnMdl Error(string response)
        {
            return new DataSetRspnMdl { Response = response, Data = new JObject() };
        }

        static string Text(JObject row, string column)
        {
            return (string)row[column] ?? "";
        }

        /// <summary>"Invalid &lt;Table&gt;ID" when an id is given (not 0) that the table does not hold.</summary>
        string Invalid(string table, int? id)
        {
            return id.HasValue && id != 0 && store.Find(table, id) == null ? "Invalid " + table + "ID" : null;
        }

        /// <summary>An empty filter matches everything, else the same text ignoring case.</summary>
        static bool Match(string filter, string value)
        {
            return string.IsNullOrEmpty(filter) || string.Equals(filter, value, StringComparison.OrdinalIgnoreCase);
        }

        public static IEnumerable<T> Page<T>(IEnumerable<T> rows, int? pageSize, int? startPage)
        {
            return pageSize > 0 ? rows.Skip((Math.Max(startPage ?? 1, 1) - 1) * pageSize.Value).Take(pageSize.Value) : rows;
        }

        /// <summary>Table 0 of a list: no row when nothing matched, else the page and the total.</summary>
        public static IEnumerable<JObject> Total(int total, int? startPage)
        {
            return total == 0 ? new JObject[0] : new[] { new JObject { ["StartPage"] = startPage ?? 1, ["total"] = total } };
        }

        /// <summary>A lead as a list row; LeadID is the lead's SaleLeadID.</summary>
        public JObject LeadRow(JObject lead)
        {
            return new JObject
            {
                ["LeadID"] = (int)lead["SaleLeadID"],
                ["LeadDate"] = (string)lead["LeadDate"],
                ["DueDate"] = (string)lead["DueDate"],
                ["ContactName"] = Text(lead, "ContactName"),
                ["Mobile"] = Text(lead, "Mobile"),
                ["Email"] = Text(lead, "Email"),
                ["City"] = Text(lead, "City"),
                ["Description"] = Text(lead, "Description"),
                ["Custom1"] = Text(lead, "Custom1"),
                ["LeadSourceID"] = (int?)lead["LeadSourceID"] ?? 0,
                ["LeadSourceName"] = store.Name("LeadSource", (int?)lead["LeadSourceID"], "LeadSourceName"),
                ["StatusID"] = (int?)lead["StatusID"] ?? 0,
                ["StatusName"] = store.Name("Status", (int?)lead["StatusID"], "StatusName"),
                ["LeadOwnerID"] = (int?)lead["LeadOwnerID"] ?? 0,
                ["LeadOwner"] = store.Name("User", (int?)lead["LeadOwnerID"], "UserName")
            };
        }

        /// <summary>
        /// Creates (SaleLeadID -1) or updates a lead with every field of the request. Dates are kept
        /// as "yyyy-MM-ddTHH:mm:ss"; attached file data goes to the file store, shared publicly.
        /// </summary>
        public UpdateSaleLeadRspnMdl UpdateSaleLead(UpdateSaleLeadRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return new UpdateSaleLeadRspnMdl { Response = Store.BadToken };
            }
            bool create = !(rq.SaleLeadID > 0);
            JObject lead = create ? new JObject() : store.Find("SaleLead", rq.SaleLeadID);
            DateTime? leadDate = Store.ParseDate(rq.LeadDate);
            DateTime? dueDate = Store.ParseDate(rq.DueDate);
            string error = lead == null ? "Sale lead not found"
                : Invalid("Organization", rq.OrganizationID) ?? Invalid("LeadSource", rq.LeadSourceID) ?? Invalid("Status", rq.StatusID) ?? Invalid("User", rq.LeadOwnerID);
            if (error == null && (!string.IsNullOrEmpty(rq.LeadDate) && leadDate == null || !string.IsNullOrEmpty(rq.DueDate) && dueDate == null))
            {
                error = "Invalid date";
            }
            if (error != null)
            {
                return new UpdateSaleLeadRspnMdl { Response = error };
            }
            JObject row = Store.ToRow(rq);
            row.Remove("SaleLeadID");
            row.Remove("AttachmentFileData");
            row.Remove("LeadDate");
            row.Remove("DueDate");
            if (leadDate != null || create)
            {
                row["LeadDate"] = Store.Date(leadDate ?? DateTime.Today);
            }
            if (dueDate != null)
            {
                row["DueDate"] = Store.Date(dueDate.Value);
            }
            if (!string.IsNullOrEmpty(rq.AttachmentFileData))
            {
                JObject file = store.SaveFile(store.Name("Organization", rq.OrganizationID ?? (int?)lead["OrganizationID"], "Organization"), rq.AttachmentName, rq.AttachmentFileData);
                if (file == null)
                {
                    return new UpdateSaleLeadRspnMdl { Response = "Invalid AttachmentFileData" };
                }
                row["AttachmentStorageName"] = file["StorageName"];
                row["AttachmentShareCode"] = store.Share(file);
                row["AttachmentSize"] = string.IsNullOrEmpty(rq.AttachmentSize) ? Convert.FromBase64String(rq.AttachmentFileData).Length.ToString() : rq.AttachmentSize;
            }
            lead.Merge(row);
            if (create)
            {
                store.Insert("SaleLead", lead);
            }
            return new UpdateSaleLeadRspnMdl { Response = "OK", SaleLeadID = (int)lead["SaleLeadID"] };
        }

        /// <summary>One lead with every string as "" (never null); Status is the status name.</summary>
        public GetSaleLeadRspnMdl GetSaleLead(GetSaleLeadRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Store.Blank(new GetSaleLeadRspnMdl { Response = Store.BadToken });
            }
            JObject lead = store.Find("SaleLead", rq.SaleLeadID);
            if (lead == null)
            {
                return Store.Blank(new GetSaleLeadRspnMdl { Response = "Sale lead not found" });
            }
            GetSaleLeadRspnMdl answer = lead.ToObject<GetSaleLeadRspnMdl>();
            answer.Response = "OK";
            answer.Status = store.Name("Status", answer.StatusID, "StatusName");
            return Store.Blank(answer);
        }

        /// <summary>
        /// Leads filtered by LeadSource name, OrganizationName, LeadOwner (the owner's user name) and
        /// StartDate..EndDate on LeadDate (whole days); Table = the total, Table1 = the rows, LeadID desc.
        /// </summary>
        public DataSetRspnMdl GetSaleLeadList1(GetSaleLeadList1RqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Error(Store.BadToken);
            }
            DateTime? start = Store.ParseDate(rq.StartDate);
            DateTime? end = Store.ParseDate(rq.EndDate);
            if (!string.IsNullOrEmpty(rq.StartDate) && start == null || !string.IsNullOrEmpty(rq.EndDate) && end == null)
            {
                return Error("Invalid date");
            }
            List<JObject> rows = store.Rows("SaleLead")
                .Where(l => start == null || Store.ParseDate((string)l["LeadDate"])?.Date >= start.Value.Date)
                .Where(l => end == null || Store.ParseDate((string)l["LeadDate"])?.Date <= end.Value.Date)
                .Where(l => Match(rq.OrganizationName, store.Name("Organization", (int?)l["OrganizationID"], "Organization")))
                .Select(LeadRow)
                .Where(r => Match(rq.LeadSource, (string)r["LeadSourceName"]) && Match(rq.LeadOwner, (string)r["LeadOwner"]))
                .OrderByDescending(r => (int)r["LeadID"])
                .ToList();
            return Answer(Total(rows.Count, rq.StartPage), Page(rows, rq.PageSize, rq.StartPage));
        }

        /// <summary>Adds a post to the lead and sets the lead's due date, status, stage and holder.</summary>
        public UpdateSaleLeadFollowUpRspnMdl UpdateSaleLeadFollowUp(UpdateSaleLeadFollowUpRqstMdl rq)
        {
            JObject user = store.UserOf(rq.LoginToken);
            if (user == null)
            {
                return new UpdateSaleLeadFollowUpRspnMdl { Response = Store.BadToken };
            }
            JObject lead = store.Find("SaleLead", rq.SaleLeadID);
            DateTime? dueDate = Store.ParseDate(rq.Duedate);
            string error = lead == null ? "Sale lead not found" : string.IsNullOrWhiteSpace(rq.Post) ? "Post is required" : Invalid("Status", rq.StatusID);
            if (error == null && !string.IsNullOrEmpty(rq.Duedate) && dueDate == null)
            {
                error = "Invalid date";
            }
            if (error != null)
            {
                return new UpdateSaleLeadFollowUpRspnMdl { Response = error };
            }
            JObject post = new JObject
            {
                ["SaleLeadID"] = rq.SaleLeadID,
                ["Post"] = rq.Post,
                ["PostByID"] = user["UserID"],
                ["PostDate"] = Store.Date(DateTime.Now),
                ["StatusID"] = rq.StatusID ?? 0,
                ["StageID"] = rq.StageID ?? 0
            };
            if (!string.IsNullOrEmpty(rq.PostAttachmentFileData))
            {
                JObject file = store.SaveFile(store.Name("Organization", (int?)lead["OrganizationID"], "Organization"), rq.PostAttachmentName, rq.PostAttachmentFileData);
                if (file == null)
                {
                    return new UpdateSaleLeadFollowUpRspnMdl { Response = "Invalid PostAttachmentFileData" };
                }
                post["AttachmentName"] = rq.PostAttachmentName ?? "";
                post["AttachmentStorageName"] = file["StorageName"];
                post["AttachmentShareCode"] = store.Share(file);
            }
            store.Insert("Post", post);
            if (dueDate != null)
            {
                lead["DueDate"] = Store.Date(dueDate.Value);
            }
            if (rq.StatusID > 0)
            {
                lead["StatusID"] = rq.StatusID;
            }
            if (rq.StageID.HasValue)
            {
                lead["StageID"] = rq.StageID;
            }
            if (rq.LeadHolderID.HasValue)
            {
                lead["LeadHolderID"] = rq.LeadHolderID;
            }
            return new UpdateSaleLeadFollowUpRspnMdl { Response = "OK", SaleLeadID = rq.SaleLeadID };
        }

        /// <summary>Table = the lead as a list row, Table1 = its posts, newest first.</summary>
        public DataSetRspnMdl GetSaleLeadFollowupList(GetSaleLeadFollowupListRqstMdl rq)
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
            IEnumerable<JObject> posts = store.Rows("Post")
                .Where(p => (int?)p["SaleLeadID"] == rq.SaleLeadID)
                .OrderByDescending(p => (int)p["PostID"])
                .Select(p => new JObject
                {
                    ["PostID"] = p["PostID"],
                    ["Post"] = Text(p, "Post"),
                    ["PostBy"] = store.Name("User", (int?)p["PostByID"], "UserName"),
                    ["PostDate"] = Text(p, "PostDate"),
                    ["StatusName"] = store.Name("Status", (int?)p["StatusID"], "StatusName"),
                    ["AttachmentName"] = Text(p, "AttachmentName"),
                    ["AttachmentStorageName"] = Text(p, "AttachmentStorageName"),
                    ["AttachmentShareCode"] = Text(p, "AttachmentShareCode")
                });
            return Answer(new[] { LeadRow(lead) }, posts);
        }

        /// <summary>
        /// The rows of the master table named by Type (Status, LeadSource, Product) in the named
        /// organization, as &lt;Type&gt;Name and &lt;Type&gt;ID.
        /// </summary>
        public DataSetRspnMdl GetSalesMaster(GetSalesMasterRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Error(Store.BadToken);
            }
            string type = rq.Type ?? "";
            List<JObject> rows = store.Rows(type).Where(r => r[type + "Name"] != null).ToList();
            if (rows.Count == 0)
            {
                return Error("Unknown Type");
            }
            JObject org = store.FindBy("Organization", "Organization", rq.OrganizationName);
            if (!string.IsNullOrEmpty(rq.OrganizationName) && org == null)
            {
                return Error("Unknown organization");
            }
            return Answer(rows
                .Where(r => org == null || (int?)r["OrganizationID"] == (int)org["OrganizationID"])
                .OrderBy(r => (int)r[type + "ID"])
                .Select(r => new JObject { [type + "Name"] = r[type + "Name"], [type + "ID"] = r[type + "ID"] }));
        }

        /// <summary>An automobile image with the file store's share code and public link.</summary>
        JObject Image(JObject image)
        {
            JObject file = store.FindBy("File", "StorageName", (string)image["StorageName"]);
            return new JObject
            {
                ["FileName"] = file == null ? "" : Text(file, "FileName"),
                ["StorageName"] = Text(image, "StorageName"),
                ["ShareCode"] = file == null ? "" : store.Share(file),
                ["PublicURL"] = file == null ? "" : store.PublicUrl(file)
            };
        }

        public IEnumerable<JObject> Images(int id)
        {
            return store.Rows("AutomobileImage").Where(i => (int)i["AutomobileID"] == id).OrderBy(i => (int)i["AutomobileImageID"]).Select(Image);
        }

        /// <summary>Automobiles (name contains Automobile, type is AutomobileType) with the first image; Table = the total.</summary>
        public DataSetRspnMdl GetAutomobileListForAndroid(GetAutomobileListForAndroidRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Error(Store.BadToken);
            }
            List<JObject> rows = store.Rows("Automobile")
                .Where(a => string.IsNullOrEmpty(rq.Automobile) || Text(a, "Automobile").Contains(rq.Automobile, StringComparison.OrdinalIgnoreCase))
                .Where(a => Match(rq.AutomobileType, store.Name("AutomobileType", (int?)a["AutomobileTypeID"], "AutomobileType")))
                .OrderBy(a => (int)a["AutomobileID"])
                .ToList();
            IEnumerable<JObject> page = Page(rows, rq.PageSize, rq.StartPage).Select(a =>
            {
                JObject image = Images((int)a["AutomobileID"]).FirstOrDefault() ?? new JObject();
                return new JObject
                {
                    ["AutomobileID"] = a["AutomobileID"],
                    ["Automobile"] = Text(a, "Automobile"),
                    ["AutomobileTypeID"] = a["AutomobileTypeID"],
                    ["AutomobileType"] = store.Name("AutomobileType", (int?)a["AutomobileTypeID"], "AutomobileType"),
                    ["StorageName"] = Text(image, "StorageName"),
                    ["ShareCode"] = Text(image, "ShareCode"),
                    ["PublicURL"] = Text(image, "PublicURL")
                };
            });
            return Answer(Total(rows.Count, rq.StartPage), page);
        }

        /// <summary>
        /// Tables: 0 counts, 1 the automobile, 2 its images, 3 its categories, 4 its attributes (the
        /// active rows of its AttributeForAutomobile links).
        /// </summary>
        public DataSetRspnMdl GetAutomobileForAndroid(GetAutomobileForAndroidRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return Error(Store.BadToken);
            }
            JObject auto = store.Find("Automobile", rq.AutomobileID);
            if (auto == null)
            {
                return Error("Automobile not found");
            }
            int id = (int)auto["AutomobileID"];
            List<JObject> images = Images(id).ToList();
            List<JObject> attributes = store.Rows("AttributeForAutomobile")
                .Where(l => (int?)l["AutomobileID"] == id)
                .SelectMany(l => (l["AttributeForAutomobileRows"] ?? new JArray()).Children<JObject>())
                .Where(v => (int?)v["IsActive"] != 0 && store.Find("Attribute", (int?)v["AttributeID"]) != null)
                .Select(v =>
                {
                    JObject attribute = store.Find("Attribute", (int?)v["AttributeID"]);
                    return new JObject
                    {
                        ["CategoryID"] = attribute["CategoryID"],
                        ["CategoryName"] = store.Name("Category", (int?)attribute["CategoryID"], "CategoryName"),
                        ["AttributeID"] = attribute["AttributeID"],
                        ["AttributeName"] = Text(attribute, "AttributeName"),
                        ["AttributeValue"] = Text(v, "AttributeValue")
                    };
                })
                .OrderBy(a => (int)a["CategoryID"]).ThenBy(a => (int)a["AttributeID"])
                .ToList();
            List<JObject> categories = attributes
                .GroupBy(a => (int)a["CategoryID"])
                .Select(g => new JObject { ["CategoryID"] = g.Key, ["CategoryName"] = g.First()["CategoryName"] })
                .ToList();
            JObject counts = new JObject { ["AutomobileID"] = id, ["ImageCount"] = images.Count, ["CategoryCount"] = categories.Count, ["AttributeCount"] = attributes.Count };
            JObject automobile = new JObject
            {
                ["AutomobileID"] = id,
                ["Automobile"] = Text(auto, "Automobile"),
                ["AutomobileTypeID"] = auto["AutomobileTypeID"],
                ["AutomobileType"] = store.Name("AutomobileType", (int?)auto["AutomobileTypeID"], "AutomobileType")
            };
            return Answer(new[] { counts }, new[] { automobile }, images, categories, attributes);
        }
    }
}
