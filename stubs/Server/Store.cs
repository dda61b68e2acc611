// Stands in for the product's server (the AlraTor and Storage web API): its state, held in memory and
// seeded from seed.json at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    /// <summary>
    /// The server's state: one list of rows (JSON objects) per table, each row keyed by the column
    /// "&lt;Table&gt;ID"; besides them the login tokens, the OTPs kept per mobile and the AccessKey.
    /// Callers hold the lock on the store while they use it.
    /// </summary>
    public class Store
    {
        public const string BadToken = "Invalid LoginToken";
        public const string BadKey = "Invalid AccessKey";
        /// <summary>The sender the app's SMSReceiver expects the OTP text from.</summary>
        public const string SmsSender = "+910000000000";

        /// <summary>Settings of every body the server writes: null values are left out.</summary>
        public static readonly JsonSerializerSettings Json = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
        static readonly JsonSerializer rowWriter = JsonSerializer.Create(Json);
        static readonly string[] dateFormats = { "dd-MMM-yyyy", "d-MMM-yyyy", "dd-MMM-yyyy HH:mm:ss", "d-MMM-yyyy HH:mm:ss", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss" };

        readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>();
        readonly Dictionary<string, int> tokens = new Dictionary<string, int>();
        readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        readonly HashSet<string> verified = new HashSet<string>();

        /// <summary>The key that pre-login requests carry as AccessKey or AccessCode.</summary>
        public string AccessKey { get; private set; }

        /// <summary>Base of the public share links (QUANENO_FILES, else this server's own address).</summary>
        public string FilesBase { get; set; }

        /// <summary>
        /// Reads the seed: "AccessKey" and one array of rows per table. Strings stay strings (no date
        /// parsing), so dates keep the form "yyyy-MM-ddTHH:mm:ss".
        /// </summary>
        public static Store Load(string path)
        {
            JObject seed;
            using (JsonTextReader reader = new JsonTextReader(new StringReader(File.ReadAllText(path))) { DateParseHandling = DateParseHandling.None })
            {
                seed = JObject.Load(reader);
            }
            Store store = new Store { AccessKey = (string)seed["AccessKey"] };
            foreach (JProperty table in seed.Properties().Where(p => p.Value is JArray))
            {
                store.tables[table.Name] = table.Value.Children<JObject>().ToList();
            }
            return store;
        }

        public List<JObject> Rows(string table)
        {
            if (!tables.TryGetValue(table, out List<JObject> rows))
            {
                tables[table] = rows = new List<JObject>();
            }
            return rows;
        }

        public JObject Find(string table, int? id)
        {
            return tables.TryGetValue(table, out List<JObject> rows) ? rows.FirstOrDefault(r => (int?)r[table + "ID"] == id) : null;
        }

        /// <summary>True if the table holds a row.</summary>
        public bool Has(string table)
        {
            return tables.TryGetValue(table, out List<JObject> rows) && rows.Count > 0;
        }

        /// <summary>The table that an id column names: &lt;Table&gt;ID, where CreatedByID and the like name User; null for another column.</summary>
        public static string TableOf(JProperty column)
        {
            if (column == null || !column.Name.EndsWith("ID", StringComparison.OrdinalIgnoreCase) || column.Value.Type != JTokenType.Integer)
            {
                return null;
            }
            string table = column.Name.Substring(0, column.Name.Length - 2);
            return table.EndsWith("By") ? "User" : table;
        }

        /// <summary>The row that an id column names, or null.</summary>
        public JObject Ref(JProperty column)
        {
            string table = TableOf(column);
            return table == null ? null : Find(table, (int)column.Value);
        }

        /// <summary>A row's label: its first text column named ...Name, else its first text column.</summary>
        public static JProperty Label(JObject row)
        {
            IEnumerable<JProperty> texts = row.Properties().Where(p => p.Value.Type == JTokenType.String);
            return texts.FirstOrDefault(p => p.Name.EndsWith("Name")) ?? texts.FirstOrDefault();
        }

        /// <summary>
        /// A field of a row: its own column (ignoring case); else the label of the row named by
        /// field+"ID" or, for ...Name, by the field less "Name" (Organization, CreatedBy, CategoryName);
        /// else, for a field that starts with the name of a table that an id column names, that row's
        /// field, resolved once more (FeedbackDescription by FeedbackID, AutomobileType by AutomobileID).
        /// </summary>
        public JToken Resolve(JObject row, string field, bool further = true)
        {
            JToken value = row.GetValue(field, StringComparison.OrdinalIgnoreCase);
            if (value != null)
            {
                return value;
            }
            string named = field.EndsWith("Name") ? field.Substring(0, field.Length - 4) : field;
            JObject labelled = Ref(row.Property(field + "ID", StringComparison.OrdinalIgnoreCase) ?? row.Property(named + "ID", StringComparison.OrdinalIgnoreCase));
            if (labelled != null || !further)
            {
                return labelled == null ? null : Label(labelled)?.Value;
            }
            return row.Properties()
                .Where(c => TableOf(c) != null && field.StartsWith(TableOf(c)))
                .Select(Ref)
                .Where(r => r != null && r != row)
                .Select(r => Resolve(r, field, false))
                .FirstOrDefault(v => v != null);
        }

        /// <summary>The first row whose column holds the text, ignoring case; none for an empty text.</summary>
        public JObject FindBy(string table, string column, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            return Rows(table).FirstOrDefault(r => string.Equals((string)r[column], text, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The text of one column of the row with this id, or "" when there is none.</summary>
        public string Name(string table, int? id, string column)
        {
            return (string)Find(table, id)?[column] ?? "";
        }

        /// <summary>Adds the row under the next free id of the table and returns it.</summary>
        public JObject Insert(string table, JObject row)
        {
            row[table + "ID"] = Rows(table).Select(r => (int)r[table + "ID"]).DefaultIfEmpty(0).Max() + 1;
            Rows(table).Add(row);
            return row;
        }

        /// <summary>A request model as a row: its non-null fields, without LoginToken.</summary>
        public static JObject ToRow(object request)
        {
            JObject row = JObject.FromObject(request, rowWriter);
            row.Remove("LoginToken");
            return row;
        }

        /// <summary>Sets every null string property of the answer to "".</summary>
        public static T Blank<T>(T answer)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
            {
                if (p.GetValue(answer) == null)
                {
                    p.SetValue(answer, "");
                }
            }
            return answer;
        }

        /// <summary>Issues a new login token for the user.</summary>
        public string Login(JObject user)
        {
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = (int)user["UserID"];
            return token;
        }

        /// <summary>The user that the token was issued to, or null for an unknown token.</summary>
        public JObject UserOf(string token)
        {
            return token != null && tokens.TryGetValue(token, out int id) ? Find("User", id) : null;
        }

        public bool KeyOk(string key)
        {
            return key == AccessKey;
        }

        /// <summary>
        /// Keeps a new random five-digit code for the mobile and "sends" it: no SMS gateway can be
        /// had, so the SMS text is printed on the console.
        /// </summary>
        public void SendCode(string mobile)
        {
            SendCode(mobile, "SMS to " + mobile + " from " + SmsSender);
        }

        /// <summary>Keeps a new code for the key (a mobile or an email) and prints the message, headed by the header.</summary>
        public void SendCode(string key, string header)
        {
            string code = RandomNumberGenerator.GetInt32(0, 100000).ToString("D5");
            codes[key] = code;
            verified.Remove(key);
            Console.WriteLine(header + ": Your Ralrevex verification secret code is: " + code);
            Console.Out.Flush();
        }

        /// <summary>True if the code is the one kept for the mobile; the code is then used up and the mobile may set a password.</summary>
        public bool CheckCode(string mobile, string code)
        {
            if (mobile == null || !codes.TryGetValue(mobile, out string kept) || kept != code)
            {
                return false;
            }
            codes.Remove(mobile);
            verified.Add(mobile);
            return true;
        }

        /// <summary>True once after a valid code for the mobile.</summary>
        public bool TakeVerified(string mobile)
        {
            return mobile != null && verified.Remove(mobile);
        }

        /// <summary>Parses the app's dates ("05-Mar-2024", "05-Mar-2024 23:59:59") and the stored form.</summary>
        public static DateTime? ParseDate(string text)
        {
            if (DateTime.TryParseExact((text ?? "").Trim(), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
            {
                return date;
            }
            return null;
        }

        /// <summary>The stored and answered form of a date: "yyyy-MM-ddTHH:mm:ss", no offset.</summary>
        public static string Date(DateTime date)
        {
            return date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>Stores a file of the file store; null if the data is not base64.</summary>
        public JObject SaveFile(string account, string fileName, string base64)
        {
            try
            {
                Convert.FromBase64String(base64 ?? "");
            }
            catch (FormatException)
            {
                return null;
            }
            string storageName = Guid.NewGuid().ToString("N") + Path.GetExtension(fileName ?? "");
            return Insert("File", new JObject { ["AccountName"] = account ?? "", ["FileName"] = fileName ?? "", ["StorageName"] = storageName, ["FileData"] = base64 ?? "" });
        }

        /// <summary>Shares the file publicly and returns its share code (the one it has, else a new one).</summary>
        public string Share(JObject file)
        {
            if (string.IsNullOrEmpty((string)file["ShareCode"]))
            {
                file["ShareCode"] = Convert.ToHexString(RandomNumberGenerator.GetBytes(6)).ToLowerInvariant();
            }
            return (string)file["ShareCode"];
        }

        /// <summary>The public link of a shared file: {FilesBase}s/{ShareCode}/{FileName}.</summary>
        public string PublicUrl(JObject file)
        {
            return FilesBase + "s/" + (string)file["ShareCode"] + "/" + Uri.EscapeDataString((string)file["FileName"]);
        }
    }
}
