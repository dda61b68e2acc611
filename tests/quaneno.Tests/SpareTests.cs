/*
 * Tests spare-part requests through the app's Spare screens against a shared ServerFixture.
 * FillSpareForm logs in, opens the add form and fills it, leaving the caller to attach or skip a
 * photo and to submit. Row0 builds a regex for the newest list row, so tests can check the request
 * just added, whose job date is today. The photo test writes a temporary PNG for the simulated
 * camera and deletes it afterwards. The connection test uses its own fixture, so stopping that
 * server leaves the shared one running.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// Spare-part requests (jobs J15, J16): the Spare list, AddSpare with its camera photo, and
    /// UpdateSpare's General, View and Follow tabs, driven on the phone against the server stand-in.
    /// </summary>
    public class SpareTests : IClassFixture<ServerFixture>
    {
        /// <summary>A real 3x2 RGB PNG (73 bytes).</summary>
        const string Png3x2 = "iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAIAAAASFvFNAAAAEElEQVR42mP4z8AAQQxwFgBB0gX7b/EWxwAAAABJRU5ErkJggg==";

        readonly ServerFixture server;

        public SpareTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>Logs Ravi in, opens the Spare list from the drawer and its add form, and fills it for Kiran.</summary>
        static void FillSpareForm(DeviceSession device, string comments, DateTime due)
        {
            device.LogIn("ravi@ralrevex.example", "ravi1234");
            Assert.StartsWith("activity Spare", device.Send("menu nav_revenue_report"));
            device.Send("tap btnAddSpare");
            device.Send("type SpareName Kiran Rao");
            device.Send("type SpareMail kiran@spare.example");
            device.Send("type SpareMobile 9123456780");
            device.Send("type SpareComments " + comments);
            device.Send("tap SpareDueDate");
            // The picker takes the date in numeric form, and the field must then show it in the
            // display form that Day produces.
            Assert.Contains("SpareDueDate TextView \"" + Day(due) + "\"", device.Send("date " + due.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture)));
        }

        /// <summary>A date as the app shows it.</summary>
        static string Day(DateTime date)
        {
            return date.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>The Spare list's first row (the newest request): Kiran's, made today, with this due date.</summary>
        static string Row0(string due)
        {
            // The result is a regex, not literal text: the job id is matched by \d+. The due value
            // is inserted unescaped, so callers can pass either a formatted date or "Overdue".
            return "row 0: \"Job ID : \\d+\" \"Job Date : " + Day(DateTime.Today) + "\" \"Customer Name : Kiran Rao\" \"Due Date : " + due + "\"";
        }

        [Fact]
        public void SpareRequestWithPhotoIsFoundShownAndFollowedUp()
        {
            // A unique temp file name keeps repeated runs apart, and the finally block deletes the
            // file whatever the outcome.
            string photo = Path.Combine(Path.GetTempPath(), "spare-" + Guid.NewGuid().ToString("N") + ".png");
            File.WriteAllBytes(photo, Convert.FromBase64String(Png3x2));
            DateTime due = DateTime.Today.AddDays(3);
            try
            {
                using (var device = new DeviceSession(server))
                {
                    FillSpareForm(device, "Brake pads for KA01", due);
                    // Tapping the attach button leaves the session waiting for a camera result.
                    // The camera command supplies the file, which then appears in SpareFile under
                    // the session's data directory.
                    Assert.Contains("camera waiting", device.Send("tap AddSpareFile"));
                    Assert.Contains("SpareFile EditText \"" + device.DataDir + "/sdcard/quaneno/Images/", device.Send("camera " + photo));

                    string list = device.Send("tap AddSpareLead");
                    Assert.Contains("toast \"Lead added successfully\"", list);
                    Assert.StartsWith("activity Spare", list);
                    // A future due date shows the Present image, and the new row must not carry
                    // job id 1.
                    Assert.Matches(Row0(Day(due)) + " image Attendance_Present", list);
                    Assert.DoesNotContain("\"Job ID : 1\"", list);

                    // Row 0 is the newest request, so picking it opens the one just added. Its
                    // View tab lists the contact fields and the attachment name, and download_file
                    // loads the attachment as a 3x2 bitmap.
                    device.Send("pick spareList 0");
                    string view = device.Send("tab 1");
                    Assert.Contains("cname TextView \"Kiran Rao\"", view);
                    Assert.Contains("contactmobile TextView \"9123456780\"", view);
                    Assert.Contains("contactemail TextView \"kiran@spare.example\"", view);
                    Assert.Contains("description TextView \"Brake pads for KA01\"", view);
                    Assert.Contains("image.png\"", view);
                    Assert.Contains("selpic ImageView bitmap 3x2", device.Send("tap download_file"));

                    device.Send("tab 2");
                    device.Send("type comment_ET Pads ordered from depot");
                    // Only a comment is posted, with no date, before the screen returns to the
                    // list.
                    string back = device.Send("tap updatesales");
                    Assert.Contains("toast \"Spare followup has been successfully updated\"", back);
                    Assert.StartsWith("activity Spare", back);
                    // A follow-up without a picked date keeps the request's due date.
                    Assert.Matches(Row0(Day(due)), back);

                    device.Send("pick spareList 0");
                    // Reopening the request shows the posted comment with its poster.
                    Assert.Contains("\"Pads ordered from depot\" \"Posted By : Ravi Kumar\"", device.Screen);
                }
            }
            finally
            {
                File.Delete(photo);
            }
        }

        [Fact]
        public void SpareRequestWithoutPhotoShowsNoAttachmentAndRefusesEmptyComment()
        {
            using (var device = new DeviceSession(server))
            {
                // A due date two days back makes the list show "Overdue" with the overdue image.
                FillSpareForm(device, "Mirror glass left", DateTime.Today.AddDays(-2));
                Assert.Contains("camera waiting", device.Send("tap AddSpareFile"));
                // Leaving the camera with back attaches nothing, and the field shows its no-photo
                // hint.
                Assert.Contains("SpareFile EditText hint \"No photo attached\"", device.Send("back"));

                string list = device.Send("tap AddSpareLead");
                Assert.Contains("toast \"Lead added successfully\"", list);
                Assert.Matches(Row0("Overdue") + " image Attendance_overdue", list);

                device.Send("pick spareList 0");
                string view = device.Send("tab 1");
                Assert.Contains("description TextView \"Mirror glass left\"", view);
                // Without an attachment, the View tab shows neither the popup title nor the
                // download control.
                Assert.DoesNotContain("popup_title", view);
                Assert.DoesNotContain("download_file", view);

                device.Send("tab 2");
                string refused = device.Send("tap updatesales");
                // An empty comment is refused on the field, and the screen stays on UpdateSpare.
                Assert.Contains("comment_ET EditText hint \"Follow-up comment\" error \"Enter Comment\"", refused);
                Assert.StartsWith("activity UpdateSpare", refused);

                // Started without a request, the screen says so and closes rather than show another lead.
                device.Send("back");
                string closed = device.Send("start UpdateSpare");
                Assert.Contains("toast \"No lead selected\"", closed);
                Assert.StartsWith("activity Spare ", closed);
            }
        }

        [Fact]
        public void SpareRequestOpenedWithoutConnectionShowsTheErrorNotTheRequestViewedBefore()
        {
            // Its own server, so the connection can be lost without disturbing the other tests.
            using (var lost = new ServerFixture())
            using (var device = new DeviceSession(lost))
            {
                // The first request is added, opened and followed up while the server runs. A
                // second, minimal request is then added; it becomes row 0 and pushes the first to
                // row 1.
                FillSpareForm(device, "Clutch cable", DateTime.Today.AddDays(4));
                device.Send("tap AddSpareLead");
                device.Send("pick spareList 0");
                device.Send("tab 2");
                device.Send("type comment_ET Cable in stock");
                Assert.Contains("toast \"Spare followup has been successfully updated\"", device.Send("tap updatesales"));

                device.Send("tap btnAddSpare");
                device.Send("type SpareName Nisha Pai");
                device.Send("type SpareComments Horn relay");
                Assert.Contains("toast \"Lead added successfully\"", device.Send("tap AddSpareLead"));

                // Opening row 1 loads the first request's history and View tab, so stale data is
                // on the device when the next load fails.
                Assert.Contains("\"Cable in stock\" \"Posted By : Ravi Kumar\"", device.Send("pick spareList 1"));
                Assert.Contains("cname TextView \"Kiran Rao\"", device.Send("tab 1"));
                Assert.StartsWith("activity Spare", device.Send("back"));

                // Once the fixture is disposed, opening the never-loaded row 0 must show an empty
                // history and a connection-refused toast. Its View tab must not fall back to the
                // earlier request either.
                lost.Dispose();
                string general = device.Send("pick spareList 0");
                Assert.Contains("genpost_list ListView rows 0", general);
                Assert.Matches("toast \".*Connection refused", general);
                string view = device.Send("tab 1");
                Assert.DoesNotContain("Kiran Rao", view);
                Assert.Matches("toast \".*Connection refused", view);
            }
        }
    }
}
