// Stands in for the product's server: the Update{X} / Get{X} / Get{X}List / Delete{X} operations of
// the master data (products, statuses, automobiles, users, policies, news, feedback ...), one
// store for all, driven by the request and response models of the AlraTor interfaces.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using AlraTor.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Server
{
    /// <summary>
    /// The entity of an operation is its name less Update/Get/Delete, List and trailing digits
    /// (GetUser2 -&gt; User); its rows are those of the table of that name (or of the name in
    /// <see cref="tables"/>), keyed by &lt;Table&gt;ID. The model's id field is UID, else the int
    /// field whose name ends &lt;Table&gt;ID (StatusID, GroupId, FeedBackID); a model without one
    /// (Settings) is keyed by its first ...ID field, one row per id of that other table.
    /// </summary>
    public class Records
    {
        static readonly Dictionary<string, string> tables = new Dictionary<string, string> { ["SalesGroup"] = "Group", ["UserAccessPolicyGroup"] = "UserGroup", ["Feedback"] = "UserFeedback" };
        static readonly string[] paging = { "LoginToken", "PageSize", "StartPage", "StartDate", "EndDate", "Sort", "Order" };
        static readonly JsonSerializer json = JsonSerializer.Create(Store.Json);
        static readonly Comparer<JToken> order = Comparer<JToken>.Create((a, b) => a is JValue x && b is JValue y && (x.Type == JTokenType.Integer || x.Type == JTokenType.Float) && (y.Type == JTokenType.Integer || y.Type == JTokenType.Float)
            ? ((double)x).CompareTo((double)y) : string.Compare((string)a, (string)b, StringComparison.OrdinalIgnoreCase));

        readonly Store store;
        readonly Dictionary<string, MethodInfo> operations = new Dictionary<string, MethodInfo>();
        /// <summary>Each entity's Get response model: the fields it answers, in lists too.</summary>
        readonly Dictionary<string, Type> views = new Dictionary<string, Type>();

        public Records(Store store, IEnumerable<MethodInfo> operations)
        {
            this.store = store;
            foreach (MethodInfo m in operations)
            {
                this.operations[m.Name.Replace("WithHttpMessagesAsync", "")] = m;
                Match name = Parse(m.Name);
                if (name.Success && name.Groups[1].Value == "Get" && Answer(m) != typeof(DataSetRspnMdl))
                {
                    views[name.Groups[2].Value] = Answer(m);
                }
            }
        }

        static Match Parse(string operation)
        {
            return Regex.Match(operation, @"^(Update|Get|Delete)(\w+?)\d*(List)?(WithHttpMessagesAsync)?$");
        }

        static Type Answer(MethodInfo m)
        {
            return m.ReturnType.GetGenericArguments()[0].GetGenericArguments()[0];
        }

        static IList<JsonProperty> Fields(Type model)
        {
            return ((JsonObjectContract)json.ContractResolver.ResolveContract(model)).Properties;
        }

        /// <summary>The model's id field, and whether it is another table's id (the row is keyed by it).</summary>
        static (string Name, bool Keyed) Key(Type model, string table)
        {
            List<JsonProperty> ids = Fields(model).Where(p => p.PropertyType == typeof(int?) && p.PropertyName.EndsWith("ID", StringComparison.OrdinalIgnoreCase)).ToList();
            string own = ids.FirstOrDefault(p => p.PropertyName == "UID")?.PropertyName ?? ids.FirstOrDefault(p => (table + "ID").EndsWith(p.PropertyName, StringComparison.OrdinalIgnoreCase))?.PropertyName;
            return own != null ? (own, false) : (ids.FirstOrDefault()?.PropertyName, true);
        }

        static object Error(Type answer, string response)
        {
            return answer == typeof(DataSetRspnMdl) ? new DataSetRspnMdl { Response = response, Data = new JObject() } : new JObject { ["Response"] = response }.ToObject(answer, json);
        }

        /// <summary>True for an operation of the family (by its name), which <see cref="Run"/> answers.</summary>
        public bool Serves(string operation)
        {
            return Parse(operation).Success && operations.ContainsKey(operation);
        }

        /// <summary>Answers the operation; the request is its model (or null for an empty one).</summary>
        public object Run(string operation, object request)
        {
            MethodInfo m = operations[operation];
            Match name = Parse(operation);
            string entity = name.Groups[2].Value;
            string table = tables.GetValueOrDefault(entity, entity);
            Type answer = Answer(m);
            JObject rq = JObject.FromObject(request ?? Activator.CreateInstance(m.GetParameters()[0].ParameterType), json);
            JObject user = store.UserOf((string)rq["LoginToken"]);
            if (user == null)
            {
                return Error(answer, Store.BadToken);
            }
            if (name.Groups[3].Success)
            {
                Type view = views.GetValueOrDefault(entity);
                return List(rq, store.Rows(table).Select(r => (r, view == null ? (JObject)r.DeepClone() : View(r, view, table))), "CreatedDate");
            }
            if (name.Groups[1].Value == "Update")
            {
                (string key, bool keyed) = Key(m.GetParameters()[0].ParameterType, table);
                return Update(entity, table, rq, key, keyed, user, answer);
            }
            int id = (int?)rq[Key(m.GetParameters()[0].ParameterType, table).Name] ?? 0;
            JObject row = store.Find(table, id);
            if (row == null)
            {
                return Error(answer, entity + " not found");
            }
            if (name.Groups[1].Value == "Delete")
            {
                store.Rows(table).Remove(row);
                return new JObject { ["Response"] = "OK", [Key(answer, table).Name] = id }.ToObject(answer, json);
            }
            JObject found = View(row, answer, table);
            found["Response"] = "OK";
            return found.ToObject(answer, json);
        }

        /// <summary>
        /// Creates (id -1 or 0; a keyed row: the first update of that id) or updates the row with every
        /// field of the request, named as the Get model names them; lists are kept in the row, named
        /// without "update" (updateAttributeValueRows -&gt; AttributeValueRows). Ids of other tables
        /// that are given must exist.
        /// </summary>
        object Update(string entity, string table, JObject rq, string key, bool keyed, JObject user, Type answer)
        {
            int id = (int?)rq[key] ?? 0;
            bool create = id <= 0 || keyed && store.Find(table, id) == null;
            JObject row = create ? new JObject() : store.Find(table, id);
            if (row == null || keyed && store.Ref(new JProperty(key, id)) == null)
            {
                return Error(answer, row == null ? entity + " not found" : "Invalid " + key);
            }
            IList<JsonProperty> named = views.TryGetValue(entity, out Type view) ? Fields(view) : new List<JsonProperty>();
            JObject values = new JObject();
            foreach (JProperty p in rq.Properties().Where(p => p.Name != "LoginToken" && (keyed || p.Name != key)))
            {
                string column = p.Name.StartsWith("Update", StringComparison.OrdinalIgnoreCase) ? p.Name.Substring(6) : p.Name;
                column = named.FirstOrDefault(f => string.Equals(f.PropertyName, column, StringComparison.OrdinalIgnoreCase))?.PropertyName ?? column;
                values[column] = p.Value.Type == JTokenType.Boolean ? ((bool)p.Value ? 1 : 0) : p.Value;
            }
            JProperty invalid = values.Descendants().OfType<JProperty>()
                .FirstOrDefault(p => p.Name != key && Store.TableOf(p) != null && (int)p.Value > 0 && store.Has(Store.TableOf(p)) && store.Ref(p) == null);
            if (invalid != null)
            {
                return Error(answer, "Invalid " + invalid.Name);
            }
            string now = Store.Date(DateTime.Now);
            if (create)
            {
                values["CreatedByID"] = user["UserID"];
                values["CreatedDate"] = now;
            }
            values["UpdatedByID"] = user["UserID"];
            values["UpdatedDate"] = now;
            row.Merge(values, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            if (create && keyed)
            {
                row[table + "ID"] = id;
                store.Rows(table).Add(row);
            }
            else if (create)
            {
                store.Insert(table, row);
            }
            return new JObject { ["Response"] = "OK", [Key(answer, table).Name] = row[table + "ID"] }.ToObject(answer, json);
        }

        /// <summary>
        /// The row as the model's fields: the id field from &lt;Table&gt;ID, the others resolved by name
        /// (<see cref="Store.Resolve"/>), a list from the row's list whose name ends the field's; in a
        /// list's row a missing ...UID is its position.
        /// </summary>
        JObject View(JObject row, Type model, string table, int position = 0)
        {
            string key = table == null ? null : Key(model, table).Name;
            JObject view = new JObject();
            foreach (JsonProperty p in Fields(model).Where(p => p.PropertyName != "Response"))
            {
                JToken value;
                if (p.PropertyName == key)
                {
                    value = row[table + "ID"];
                }
                else if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(IList<>))
                {
                    JArray rows = (JArray)row.Properties().FirstOrDefault(c => c.Value is JArray && p.PropertyName.EndsWith(c.Name, StringComparison.OrdinalIgnoreCase))?.Value;
                    value = rows == null ? null : new JArray(rows.Children<JObject>().Select((r, i) => View(r, p.PropertyType.GetGenericArguments()[0], null, i + 1)));
                }
                else
                {
                    value = store.Resolve(row, p.PropertyName) ?? (position > 0 && p.PropertyName.EndsWith("UID") ? position : null);
                }
                if (value != null)
                {
                    view[p.PropertyName] = value;
                }
            }
            return view;
        }

        /// <summary>A field of a listed row: its view's, else resolved from the stored row.</summary>
        public JToken Value((JObject Row, JObject View) r, string field)
        {
            return r.View.GetValue(field, StringComparison.OrdinalIgnoreCase) ?? store.Resolve(r.Row, field);
        }

        /// <summary>
        /// The rows whose field contains each text field of the request (ignoring case) and whose
        /// dateColumn lies in StartDate..EndDate (whole days); null for a date that does not parse.
        /// </summary>
        public IEnumerable<(JObject Row, JObject View)> Filter(JObject rq, IEnumerable<(JObject Row, JObject View)> rows, string dateColumn)
        {
            DateTime? start = Store.ParseDate((string)rq["StartDate"]);
            DateTime? end = Store.ParseDate((string)rq["EndDate"]);
            if (!string.IsNullOrEmpty((string)rq["StartDate"]) && start == null || !string.IsNullOrEmpty((string)rq["EndDate"]) && end == null)
            {
                return null;
            }
            foreach (JProperty filter in rq.Properties().Where(p => p.Value.Type == JTokenType.String && (string)p.Value != "" && !paging.Contains(p.Name)))
            {
                rows = rows.Where(r => ((string)Value(r, filter.Name) ?? "").Contains((string)filter.Value, StringComparison.OrdinalIgnoreCase));
            }
            return rows.Where(r => (start == null || Store.ParseDate((string)Value(r, dateColumn))?.Date >= start.Value.Date) && (end == null || Store.ParseDate((string)Value(r, dateColumn))?.Date <= end.Value.Date));
        }

        /// <summary>
        /// A list answer of the rows' views (lists left out), filtered (<see cref="Filter"/>), sorted by
        /// the field Sort (Order "desc" reverses) and paged by PageSize/StartPage: Table = the total,
        /// Table1 = the page.
        /// </summary>
        public DataSetRspnMdl List(JObject rq, IEnumerable<(JObject Row, JObject View)> rows, string dateColumn)
        {
            rows = Filter(rq, rows, dateColumn);
            if (rows == null)
            {
                return (DataSetRspnMdl)Error(typeof(DataSetRspnMdl), "Invalid date");
            }
            string sort = (string)rq["Sort"];
            if (!string.IsNullOrEmpty(sort))
            {
                rows = string.Equals((string)rq["Order"], "desc", StringComparison.OrdinalIgnoreCase) ? rows.OrderByDescending(r => Value(r, sort), order) : rows.OrderBy(r => Value(r, sort), order);
            }
            List<JObject> views = rows.Select(r => r.View).ToList();
            foreach (JProperty list in views.SelectMany(v => v.Properties()).Where(p => p.Value is JArray).ToList())
            {
                list.Remove();
            }
            return SalesApi.Answer(SalesApi.Total(views.Count, (int?)rq["StartPage"]), SalesApi.Page(views, (int?)rq["PageSize"], (int?)rq["StartPage"]));
        }
    }
}
