/*
 * Drives the app's service screens end to end through a DeviceSession bound to a shared
 * ServerFixture. Each command is sent as text, and the test asserts on the text snapshot of the
 * screen that the command returns. Each test opens its own session, logs in and reaches the
 * service list from the drawer, then adds a booking, filters the list, follows up a lead or walks
 * the drawer. Shared helpers fill the add form, open a filter dialog with a date range, format
 * dates the two ways the app uses them, find a row index by its text and make registration numbers
 * unique, so repeated runs on the shared server never collide.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// Service leads and bookings (issue 5): the service list and its date filter, adding a
    /// service booking, a lead's General / View / Follow tabs, the booking list, and the drawer.
    /// </summary>
    public class ServiceTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// The fixture is shared by every test in the class, so data added by one test stays
        /// visible to the others. For that reason, tests that add leads use fresh registration
        /// numbers and find rows by their text, not by a fixed index.
        /// </summary>
        readonly ServerFixture server;

        /// <summary>Due dates ahead of today (the date pickers refuse earlier ones).</summary>
        static readonly DateTime Due = DateTime.Today.AddDays(6), NewDue = DateTime.Today.AddDays(14);

        /// <summary>The customer that AddBooking types into the form (not the logged-in user).</summary>
        const string Customer = "Ramesh Patil", CustomerMobile = "9812345678";

        public ServiceTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void AddServiceBookingShowsItInServiceList()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("asha@ralrevex.example", "asha1234");
                device.Send("menu nav_combo");
                // The add button must open the AddService form, and submitting it empty is refused
                // with the toast for the registration number.
                Assert.StartsWith("activity AddService", device.Send("tap fabPlus"));
                Assert.Contains("toast \"Enter your registration number\"", device.Send("tap update_btn"));

                string reg = UniqueReg();
                // AddBooking returns the screen after the submit, which is already the lead list
                // the form closes back to.
                string screen = AddBooking(device, reg);
                Assert.Contains("toast \"Lead added successfully\"", screen);
                Assert.StartsWith("activity SaleLead", screen);
                // The new row is matched as a regex: the job id and row index vary, and ".*" skips
                // the columns between customer name and registration number. Customer and reg
                // therefore must hold no regex metacharacters.
                Assert.Matches("row \\d+: \"Job ID : \\d+\" \"Customer Name : " + Customer + "\" .*\"Registration No : " + reg + "\" \"Due Date : " + Shown(Due) + "\" \"Call : " + CustomerMobile + "\"", screen);
            }
        }

        [Fact]
        public void AddServiceChecksDeliveryAddressAndDueDate()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("asha@ralrevex.example", "asha1234");
                device.Send("menu nav_combo");
                device.Send("tap fabPlus");
                // With registration and mobile filled and delivery ticked, each tap of the submit
                // button reports the next empty delivery field, in order: address, then city, then
                // pincode.
                device.Send("type reg_no " + UniqueReg());
                device.Send("type mobile " + CustomerMobile);
                device.Send("tap isDelivery");
                Assert.Contains("toast \"Enter delivery address 1\"", device.Send("tap update_btn"));
                device.Send("type dAdd1 9 Hill Road");
                Assert.Contains("toast \"Enter delivery city\"", device.Send("tap update_btn"));
                device.Send("type dCity Mumbai");
                Assert.Contains("toast \"Enter delivery pincode\"", device.Send("tap update_btn"));

                // The service date can't be before today.
                device.Send("tap duedate");
                // Sending an earlier date to the picker leaves the field at today's date in
                // dd-MMM-yyyy form, and the form stays open.
                string today = DateTime.Today.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture);
                Assert.Contains("duedate TextView \"" + today + "\"", device.Send("date 01-01-2020"));
                Assert.StartsWith("activity AddService", device.Screen);
            }
        }

        [Fact]
        public void FollowUpServiceBookingAndReadItsHistory()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("asha@ralrevex.example", "asha1234");
                device.Send("menu nav_combo");
                // Without a lead id the screen says so and closes; it shows no other lead.
                string screen = device.Send("start UpdateService");
                Assert.Contains("toast \"No lead selected\"", screen);
                Assert.StartsWith("activity SaleLead", screen);

                device.Send("tap fabPlus");
                string reg = UniqueReg();
                screen = AddBooking(device, reg);

                // Row finds the new lead by its unique registration number. Picking that row opens
                // UpdateService with an empty follow-up history.
                screen = device.Send("pick listv " + Row(screen, reg));
                Assert.StartsWith("activity UpdateService", screen);
                Assert.Contains("objectlist ListView rows 0", screen);
                // Tab 1 is the View tab, showing what AddBooking typed; the pickup and delivery
                // addresses appear with the address and the city joined by two spaces.
                screen = device.Send("tab 1");
                Assert.Contains("crlead_edit TextView \"" + Customer + "\"", screen);
                Assert.Contains("cmobileET TextView \"" + reg + "\"", screen);
                Assert.Contains("cpaddressET TextView \"5 Lake View  Pune\"", screen);
                Assert.Contains("cppincodeET TextView \"411005\"", screen);
                Assert.Contains("cdaddressET TextView \"9 Hill Road  Mumbai\"", screen);
                Assert.Contains("cdpincodeET TextView \"400001\"", screen);

                Assert.Contains("tvduedate TextView \"" + Shown(Due) + "\"", device.Send("tab 2"));
                // Submitting with an empty comment puts an error on the comment field instead of
                // posting.
                Assert.Contains("commentET EditText hint \"Follow-up comment\" error \"Enter Comment\"", device.Send("tap updatesales"));
                device.Send("type commentET Pickup fixed for " + reg);
                // Status index 2 is the one later shown as "Closed". The new due date is picked in
                // dd-MM-yyyy form and expected back in the list in dd-MMM-yyyy form.
                device.Send("pick spinnersaleStatus 2");
                device.Send("tap tvduedate");
                device.Send("date " + Picked(NewDue));
                screen = device.Send("tap updatesales");
                Assert.Contains("toast \"Followup has been successfully updated\"", screen);
                Assert.StartsWith("activity SaleLead", screen);
                // The list row must now carry the new due date next to the registration number.
                Assert.Matches("\"Registration No : " + reg + "\" \"Due Date : " + Shown(NewDue) + "\"", screen);

                screen = device.Send("pick listv " + Row(screen, reg));
                // Reopening the lead shows the posted comment as history row 0 with the poster's
                // name, and the Follow tab keeps the new due date and status.
                Assert.Contains("row 0: \"Pickup fixed for " + reg + "\" \"Posted By : Asha Menon\"", screen);
                screen = device.Send("tab 2");
                Assert.Contains("tvduedate TextView \"" + Shown(NewDue) + "\"", screen);
                Assert.Contains("spinnersaleStatus Spinner selected \"Closed\"", screen);
            }
        }

        [Fact]
        public void ServiceListFiltersByDateAndOwner()
        {
            using (var device = new DeviceSession(server))
            {
                // Seed lead 4 (Asha's) is dated 15-Nov-2026.
                device.LogIn("asha@ralrevex.example", "asha1234");
                device.Send("menu nav_combo");
                // The first range starts the day after the seeded lead's date, so that customer
                // must be absent. The second range ends on that date, which shows the range
                // includes its end day.
                SetRange(device, "menu_filter", "etStartDate1", "etEndDate1", "16-11-2026", "30-11-2026");
                Assert.DoesNotContain("Anil Joshi", device.Send("dialog positive"));
                SetRange(device, "menu_filter", "etStartDate1", "etEndDate1", "01-11-2026", "15-11-2026");
                Assert.Contains("\"Customer Name : Anil Joshi\" \"Job card Date : 15-Nov-2026\" \"Registration No : MH12AB1234\"", device.Send("dialog positive"));

                // Ravi's group sees only his own leads.
                Assert.StartsWith("activity LoginPage", device.Send("menu menu_logout"));
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                device.Send("menu nav_combo");
                SetRange(device, "menu_filter", "etStartDate1", "etEndDate1", "01-11-2026", "15-11-2026");
                string screen = device.Send("dialog positive");
                Assert.DoesNotContain("Anil Joshi", screen);
                // For the other user, the same range yields no rows and a "No data to display"
                // toast.
                Assert.Contains("toast \"No data to display\"", screen);
            }
        }

        [Fact]
        public void LeadRowCallsTheCustomer()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("asha@ralrevex.example", "asha1234");
                device.Send("menu nav_combo");
                SetRange(device, "menu_filter", "etStartDate1", "etEndDate1", "01-11-2026", "15-11-2026");
                string screen = device.Send("dialog positive");
                Assert.Contains("\"Call : 9844455566\"", screen);
                // The call button on a row first asks for confirmation. The neutral dialog button
                // is the one that issues android.intent.action.CALL with a tel: URI for the row's
                // number.
                Assert.Contains("message \"Call 9844455566?\"", device.Send("tap saleRowbtncall " + Row(screen, "Anil Joshi")));
                Assert.Contains("intent android.intent.action.CALL tel:9844455566", device.Send("dialog neutral"));
            }
        }

        [Fact]
        public void BookingListFiltersByTypeAndFollowUpReturnsToIt()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                Assert.StartsWith("activity BookingList", device.Send("menu nav_schedule"));
                // The booking list uses its own filter ids. With only the date range set, one
                // seeded booking is listed and another is not.
                SetRange(device, "FilterLead", "SaleActivityFilter_fr", "SaleActivityFilter_to", "01-11-2026", "30-11-2026");
                string screen = device.Send("dialog positive");
                Assert.Contains("\"Customer Name : Karan Shah\"", screen);
                Assert.DoesNotContain("Meera Iyer", screen);

                device.Send("menu FilterLead");
                // Picking status index 1 reverses that: the first booking drops out and the second
                // appears, and Row locates it by its name text.
                device.Send("pick SaleActivityFilter_spinnerstatus 1");
                screen = device.Send("dialog positive");
                Assert.DoesNotContain("Karan Shah", screen);
                screen = device.Send("pick BookingList " + Row(screen, "Customer Name : Meera Iyer"));

                // On this View tab, the mobile and vehicle name labels replace the address fields.
                // The vehicle name is shown in the field with id cppincodeET, and no cpaddressET
                // is rendered.
                screen = device.Send("tab 1");
                Assert.Contains("tvphone TextView \"Mobile Number\"", screen);
                Assert.Contains("cmobileET TextView \"9822233344\"", screen);
                Assert.Contains("dptv TextView \"Vehicle Name\"", screen);
                Assert.Contains("cppincodeET TextView \"Ralrevex Breeze 110\"", screen);
                Assert.DoesNotContain("cpaddressET", screen);

                // Ravi's group posts a comment only: no due date or status.
                screen = device.Send("tab 2");
                Assert.DoesNotContain("tvduedate", screen);
                Assert.DoesNotContain("spinnersaleStatus", screen);
                device.Send("type commentET Test ride booked for Saturday");
                // A comment-only follow-up succeeds and closes back to BookingList, not to the
                // service list.
                screen = device.Send("tap updatesales");
                Assert.Contains("toast \"Followup has been successfully updated\"", screen);
                Assert.StartsWith("activity BookingList", screen);
            }
        }

        [Fact]
        public void LeadThatFailsToLoadShowsTheErrorNotTheLeadBefore()
        {
            // A server of this test's own, stopped after the first lead, so the second one's
            // loads fail.
            using (var own = new ServerFixture())
            using (var device = new DeviceSession(own))
            {
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                device.Send("menu nav_schedule");
                SetRange(device, "FilterLead", "SaleActivityFilter_fr", "SaleActivityFilter_to", "01-11-2026", "30-11-2026");
                // The list snapshot is kept so that the second row can still be located after the
                // server is gone. Picking the first booking loads its history and View tab while
                // the server is still running.
                string list = device.Send("dialog positive");
                string screen = device.Send("pick BookingList " + Row(list, "Customer Name : Karan Shah"));
                Assert.Contains("row 0: \"Customer asked for a Saturday slot.\"", screen);
                Assert.Contains("crlead_edit TextView \"Karan Shah\"", device.Send("tab 1"));
                Assert.StartsWith("activity BookingList", device.Send("back"));

                // Disposing this test's own fixture stops its server, while the session stays open
                // and tries to load the second booking.
                own.Dispose();
                screen = device.Send("pick BookingList " + Row(list, "Customer Name : Vikram Rao"));
                Assert.StartsWith("activity UpdateService", screen);
                // The failure's own message (connection refused or reset, as the stop goes).
                Assert.Matches("\ntoast \"[^\"]+\"", screen);
                Assert.DoesNotContain("No Data Found", screen);
                Assert.DoesNotContain("Saturday slot", screen);
                screen = device.Send("tab 1");
                Assert.DoesNotContain("Karan Shah", screen);
                Assert.DoesNotContain("9811122233", screen);
            }
        }

        [Fact]
        public void DrawerReachesEachScreenAndSignsOut()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                // Each entry names a starting activity, a drawer item and the expected activity,
                // split on spaces below. The first seven entries use SaleLead's drawer ids; the
                // rest use BookingList's navigation ids.
                var entries = new[]
                {
                    "SaleLead nav_topform MainActivity", "SaleLead nav_history SaleProductList", "SaleLead nav_combo SaleLead",
                    "SaleLead nav_revenue_report Spare", "SaleLead nav_camera Complaint", "SaleLead nav_notification Feedback",
                    "SaleLead nav_schedule BookingList", "BookingList navigation_home MainActivity",
                    "BookingList navigation_sales SaleProductList", "BookingList navigation_leads SaleLead",
                    "BookingList navigation_spare Spare", "BookingList navigation_complaint Complaint",
                    "BookingList navigation_feedback Feedback", "BookingList navigation_BookingList BookingList"
                };
                foreach (string entry in entries)
                {
                    string[] e = entry.Split(' ');
                    // The trailing space in each StartsWith stops a prefix such as "Spare" from
                    // matching a longer activity name.
                    Assert.StartsWith("activity " + e[0] + " ", device.Send("start " + e[0]));
                    Assert.StartsWith("activity " + e[2] + " ", device.Send("menu " + e[1]));
                }
                // Sign-out is checked from SaleLead and must land on LoginPage.
                device.Send("start SaleLead");
                Assert.StartsWith("activity LoginPage", device.Send("menu nav_Signout"));
            }
        }

        /// <summary>Fills the Add Service form (pickup and delivery) and books it.</summary>
        static string AddBooking(DeviceSession device, string reg)
        {
            // Both isPickup and isDelivery are ticked and their address, city and pincode are
            // filled, so the delivery checks shown above pass. The due date is set last, by
            // tapping duedate and then sending the date in the picker's numeric form.
            device.Send("type name " + Customer);
            device.Send("type reg_no " + reg);
            device.Send("type mobile " + CustomerMobile);
            device.Send("type odometer 3400");
            device.Send("tap isPickup");
            device.Send("type pAdd1 5 Lake View");
            device.Send("type pCity Pune");
            device.Send("type pPinCode 411005");
            device.Send("tap isDelivery");
            device.Send("type dAdd1 9 Hill Road");
            device.Send("type dCity Mumbai");
            device.Send("type dPinCode 400001");
            device.Send("tap duedate");
            device.Send("date " + Picked(Due));
            return device.Send("tap update_btn");
        }

        /// <summary>
        /// Dates as the screens show them. The invariant culture keeps the month an English
        /// abbreviation on any machine: month 3 appears as "Mar".
        /// </summary>
        static string Shown(DateTime date) => date.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture);

        /// <summary>
        /// Dates as the date picker command takes them, all numeric: month 3 is typed as "03".
        /// </summary>
        static string Picked(DateTime date) => date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);

        /// <summary>Opens a list's filter dialog and picks its date range, leaving it open.</summary>
        static void SetRange(DeviceSession device, string menu, string fromId, string toId, string from, string to)
        {
            // Each date field is tapped to open its picker before its date is sent. The dialog is
            // left open, so the caller can confirm it with "dialog positive" or, as the status
            // filter test does, change more first.
            device.Send("menu " + menu);
            device.Send("tap " + fromId);
            device.Send("date " + from);
            device.Send("tap " + toId);
            device.Send("date " + to);
        }

        /// <summary>The index of the first list row that shows the text.</summary>
        static int Row(string screen, string text)
        {
            // The text must be on the same line as the row header. For a line `row 2: "Job ID : 7"
            // "Customer Name : X"` and the text "X", the method returns 2. Regex.Escape makes
            // quotes and colons in the text match literally. A missing row fails the test with the
            // whole screen in the message.
            var m = Regex.Match(screen, "row (\\d+): [^\\n]*" + Regex.Escape(text));
            Assert.True(m.Success, text + " is not listed:\n" + screen);
            return int.Parse(m.Groups[1].Value);
        }

        static string UniqueReg()
        {
            // The "N" format gives 32 hex digits without hyphens. Taking 8 of them and uppercasing
            // yields a 10-character value such as KA3F9A0C1B, different on each call.
            return "KA" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
        }
    }
}
