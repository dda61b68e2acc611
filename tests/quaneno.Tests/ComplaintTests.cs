/*
 * Drives the phone app through its complaint screens by sending text commands to a DeviceSession
 * and asserting on the screen print that each command returns. Most tests share one server per
 * class, so each one tags its texts with Unique and matches only its own complaints among those
 * other tests leave behind. One test creates a complaint through the AlraTorClient library, posts
 * a follow-up on the phone, and reads the complaint back over the same API. The last test starts a
 * private server and stops it partway through, so the shared server stays up for the other tests.
 */
using System;
using System.Globalization;
using AlraTor;
using AlraTor.Models;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// Complaints as a user drives them: add one, find it in its owner's list, open it (details,
    /// follow-up, history).
    /// </summary>
    public class ComplaintTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// xUnit creates one instance per test class and hands it to every test in the class, so
        /// complaints added by one test remain visible to the others.
        /// </summary>
        readonly ServerFixture server;

        public ComplaintTests(ServerFixture server)
        {
            this.server = server;
        }

        static string Unique(string text)
        {
            // Appends the first 8 of the 32 hex digits of a fresh GUID, so "Horn fails" becomes
            // something like "Horn fails 3f9a0c1b". The result holds only letters, digits and
            // spaces, so it can sit unescaped inside the regex of AddedComplaintIsListed.
            return text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Logs in, opens the complaint list, adds a complaint; returns the screen that follows.</summary>
        static string AddComplaint(DeviceSession device, string login, string password, string text, string mail)
        {
            // This types into the login page's fields, so the session must still be on the login
            // page, as a freshly started one is.
            device.LogIn(login, password);
            // The nav_camera menu entry opens the complaint list, and fabPlus opens its add form.
            device.Send("menu nav_camera");
            device.Send("tap fabPlus");
            // The customer name and mobile are fixed; only the mail and the description vary by
            // caller.
            device.Send("type aremarks Meera Nair");
            device.Send("type amobile 9822001122");
            device.Send("type amail " + mail);
            device.Send("type adescription " + text);
            // Returns the complaint list that the app moves to after a successful add, which
            // callers check for their own text.
            return device.Send("tap update");
        }

        [Fact]
        public void AddedComplaintIsListed()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                device.Send("menu nav_camera");
                device.Send("tap fabPlus");
                // Tapping update on an empty form is refused with a toast and keeps the add form
                // open, so the same form is filled in next.
                string refused = device.Send("tap update");
                Assert.StartsWith("activity AddComplaint ", refused);
                Assert.Contains("toast \"Enter your complaint\"", refused);

                string text = Unique("Brakes squeal");
                device.Send("type aremarks Meera Nair");
                device.Send("type amobile 9822001122");
                // No mail is typed here, and the add still succeeds.
                device.Send("type adescription " + text);
                string list = device.Send("tap update");
                Assert.StartsWith("activity Complaint ", list);
                Assert.Contains("toast \"Complaint added successfully\"", list);
                // The row number and complaint ID vary, hence \d+. The date is today as a
                // two-digit day, a three-letter English month and a four-digit year. It is
                // formatted with the invariant culture so the month name does not depend on the
                // machine's culture.
                Assert.Matches("row \\d+: \"Complaint ID : \\d+\" \"Customer Name : Meera Nair\" \"Mobile : 9822001122\" \"" + text
                    + "\" \"Date : " + DateTime.Today.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture) + "\"", list);

                // The list's date filter: a week ago alone leaves out a complaint of today.
                string weekAgo = DateTime.Today.AddDays(-7).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                // Both ends of the range are set to the same day a week back. The dialog's
                // positive button then applies the filter and returns the filtered list.
                device.Send("menu Main_Filter");
                device.Send("tap fdate2");
                device.Send("date " + weekAgo);
                device.Send("tap tdate2");
                device.Send("date " + weekAgo);
                Assert.DoesNotContain(text, device.Send("dialog positive"));
            }
        }

        [Fact]
        public void ComplaintIsListedForItsOwnerOnly()
        {
            using (var ravi = new DeviceSession(server))
            using (var asha = new DeviceSession(server))
            {
                string ravis = Unique("Horn fails"), ashas = Unique("Seat torn");
                // Each user adds a complaint on a separate device session, and only the second
                // user's resulting list is checked.
                AddComplaint(ravi, "ravi@ralrevex.example", "ravi1234", ravis, "r@example.com");
                string ashaList = AddComplaint(asha, "asha@ralrevex.example", "asha1234", ashas, "a@example.com");
                Assert.Contains(ashas, ashaList);
                // By now the first user's complaint exists on the same server, so its absence
                // shows that the list is filtered by owner.
                Assert.DoesNotContain(ravis, ashaList);
            }
        }

        [Fact]
        public void OpenedComplaintShowsDetailsTakesFollowUpAndListsIt()
        {
            using (var device = new DeviceSession(server))
            {
                string text = Unique("Mirror loose"), comment = Unique("Called the customer");
                // Logs in by mobile number instead of mail; the add flow is otherwise the same.
                AddComplaint(device, "9876543210", "ravi1234", text, "mirror@example.com");
                // The test expects row 0 to open the complaint just added, with an empty follow-up
                // history.
                Assert.Contains("postlist ListView rows 0", device.Send("pick idTestList 0"));

                // Tab 1 shows the stored details, each field printed as its id, widget type and
                // text.
                string view = device.Send("tab 1");
                Assert.Contains("cname TextView \"Meera Nair\"", view);
                Assert.Contains("cmobile TextView \"9822001122\"", view);
                Assert.Contains("cemail TextView \"mirror@example.com\"", view);
                Assert.Contains("cdescription TextView \"" + text + "\"", view);

                device.Send("tab 2");
                // Posting an empty comment sets an error on the field and stays on the screen.
                Assert.Contains("commentET EditText hint \"Follow-up comment\" error \"Enter Comment\"", device.Send("tap updatesales"));
                device.Send("type commentET " + comment);
                string list = device.Send("tap updatesales");
                Assert.StartsWith("activity Complaint ", list);
                Assert.Contains("toast \"Complaint followup has been successfully updated\"", list);

                // Back on the list after the post, row 0 opens the same complaint again, now with
                // one comment row and its poster.
                string history = device.Send("pick idTestList 0");
                Assert.Contains("postlist ListView rows 1", history);
                Assert.Contains("row 0: \"" + comment + "\" \"Posted By : Ravi Kumar\"", history);

                // Started without a complaint, the screen closes rather than show another lead.
                device.Send("back");
                // Starting the screen directly passes no complaint, so it shows the toast and
                // returns to the list.
                string closed = device.Send("start UpdateComplaint");
                Assert.Contains("toast \"No lead selected\"", closed);
                Assert.StartsWith("activity Complaint ", closed);
            }
        }

        /// <summary>
        /// A complaint made elsewhere without a due date: its follow-up offers today as the due
        /// date, and posting sends that, not the year 1.
        /// </summary>
        [Fact]
        public void FollowUpOfAComplaintWithoutDueDateOffersToday()
        {
            // Goes around the device and calls the shared server through the client library,
            // logging in first to get a token.
            var client = new AlraTorClient(new Uri(server.Url), null);
            string token = client.User.ValidateLogin1(new ValidateLogin1RqstMdl { EmailOrMobile = "asha@ralrevex.example", Password = "asha1234" }).LoginToken;
            string text = Unique("Indicator blinks");
            // The lead is created without a due date. The returned SaleLeadID is kept so the lead
            // can be read back at the end.
            int? id = client.Sales.UpdateSaleLead(new UpdateSaleLeadRqstMdl
            {
                LoginToken = token,
                SaleLeadID = -1,
                OrganizationID = 11,
                LeadOwnerID = 3,
                LeadSourceID = 3,
                StatusID = 1,
                ContactName = "Asha Menon",
                Mobile = "9876500000",
                Description = text
            }).SaleLeadID;
            string today = DateTime.Today.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture);
            using (var device = new DeviceSession(server))
            {
                device.LogIn("asha@ralrevex.example", "asha1234");
                // The complaint list includes the lead made through the API, so it can be opened
                // like any other.
                Assert.Contains(text, device.Send("menu nav_camera"));
                device.Send("pick idTestList 0");
                // Tab 2 holds the follow-up form. Its due-date button shows today because the lead
                // has no due date.
                Assert.Contains("btnDate1 TextView \"" + today + "\"", device.Send("tab 2"));
                device.Send("type commentET " + Unique("Checked the wiring"));
                Assert.Contains("toast \"Complaint followup has been successfully updated\"", device.Send("tap updatesales"));
            }
            string due = client.Sales.GetSaleLead(new GetSaleLeadRqstMdl { LoginToken = token, SaleLeadID = id }).DueDate;
            // The server returns DueDate as a string. Its date part must be today in
            // year-month-day order, which shows that the follow-up sent today's date.
            Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), due);
        }

        /// <summary>
        /// With the server gone, opening a second complaint shows an error, not the history and
        /// details of the complaint opened before.
        /// </summary>
        [Fact]
        public void OpenedComplaintShowsNoOtherComplaintWhenTheServerIsGone()
        {
            // A private server is used because this test stops it while the class's shared one
            // must stay up. The second Dispose at the end of the using block does nothing, because
            // Dispose first checks whether the process has exited.
            using (var own = new ServerFixture())
            using (var device = new DeviceSession(own))
            {
                string first = Unique("Chain slack"), second = Unique("Tank dented"), comment = Unique("Chain adjusted");
                AddComplaint(device, "ravi@ralrevex.example", "ravi1234", first, "chain@example.com");
                device.Send("pick idTestList 0");
                device.Send("tab 2");
                device.Send("type commentET " + comment);
                device.Send("tap updatesales");
                // From the list shown after posting, adds a second complaint that has only a
                // description.
                device.Send("tap fabPlus");
                device.Send("type adescription " + second);
                device.Send("tap update");

                // With the newer complaint now at row 0, row 1 opens the first one. Its history
                // holds the comment and tab 1 holds its details, so the device has now shown both
                // once.
                Assert.Contains(comment, device.Send("pick idTestList 1"));
                Assert.Contains("cdescription TextView \"" + first + "\"", device.Send("tab 1"));
                device.Send("back");

                // From here on every server call fails, so anything the device shows for a
                // complaint could only come from what it kept earlier.
                own.Dispose();
                string history = device.Send("pick idTestList 0");
                Assert.DoesNotContain(comment, history);
                // Some toast appears in place of the history; its wording is not checked.
                Assert.Contains("toast \"", history);
                string view = device.Send("tab 1");
                Assert.DoesNotContain(first, view);
                Assert.Contains("toast \"", view);
            }
        }
    }
}
