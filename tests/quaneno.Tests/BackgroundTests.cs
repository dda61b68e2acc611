/*
 * Each test drives an emulated phone through DeviceSession with text commands ("menu", "tap",
 * "pick", "type", "push", "token", "sms", "camera") and checks the screen text that each command
 * returns. It then reads back what reached the server through a fresh AlraTorClient. All tests in
 * the class share one ServerFixture, so rows and tokens written by one test stay on the server for
 * the others. The Login and Token helpers at the end are the only paths the checks use to reach
 * the server directly.
 */
using System;
using System.IO;
using System.Linq;
using AlraTor;
using AlraTor.Models;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// Feedback, push notifications, push-token refresh, the OTP SMS and the camera test, as the
    /// phone delivers them; what reaches the server is read back through AlraTorClient.
    /// </summary>
    public class BackgroundTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// Must equal Store.SmsSender, the sender that the server prints its codes under; the OTP
        /// test needs it to tell the SMS that is read from the one that is ignored.
        /// </summary>
        const string OtpSender = "+910000000000";
        readonly ServerFixture server;

        public BackgroundTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void FeedbackIsSentAndReadBack()
        {
            // The comments carry a fresh GUID because the shared server keeps feedback rows from
            // other tests and runs, and Single below must find exactly one row for each comment.
            string first = "Quick " + Guid.NewGuid().ToString("N"), third = "Kind " + Guid.NewGuid().ToString("N");
            using (var device = new DeviceSession(server))
            {
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                device.Send("menu nav_notification");
                // This rating belongs to the question shown first and is read back as
                // RatingDescription "Very Good".
                device.Send("pick spnRating 4");
                device.Send("type txtComment " + first);
                // Each question keeps its own answer while another one is shown.
                device.Send("pick spnQuestion 2");
                // Question index 2 gets only a comment and no rating, so its row is read back with
                // an empty RatingDescription.
                device.Send("type txtComment " + third);
                Assert.Contains("toast \"Thank you for your feedback\"", device.Send("tap btnSubmit"));
                Assert.StartsWith("activity MainActivity", device.Screen);
            }
            // A new login issues its own token, and GetFeedbackofUser returns only that user's
            // rows.
            var rows = Client().Feedback.GetFeedbackofUser(new GetFeedbackofUserRqstMdl { LoginToken = Login("ravi@ralrevex.example", "ravi1234").LoginToken }).FeedbackRows;
            var row = rows.Single(r => r.Comments == first);
            Assert.Equal(("How was the quality of the service?", "Very Good"), (row.FeedbackDescription, row.RatingDescription));
            row = rows.Single(r => r.Comments == third);
            // A missing rating may come back as null, so `?? ""` lets the check accept null and ""
            // alike.
            Assert.Equal(("How would you rate our staff?", ""), (row.FeedbackDescription, row.RatingDescription ?? ""));
        }

        [Fact]
        public void EmptyFeedbackFormIsRefused()
        {
            using (var device = new DeviceSession(server))
            {
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                device.Send("menu nav_notification");
                // With no rating and no comment, submitting shows the toast and stays on Feedback.
                string screen = device.Send("tap btnSubmit");
                Assert.Contains("toast \"Rate or comment on at least one question\"", screen);
                Assert.StartsWith("activity Feedback", screen);
            }
        }

        [Fact]
        public void PushMessageNotifiesAndOpensHome()
        {
            using (var device = new DeviceSession(server))
            {
                // Before the home screen was ever opened in this run.
                Assert.Contains("notification 1 title \"Service due\" text \"Your bike is ready\"", device.Send("push Service due | Your bike is ready"));
                device.LogIn("ravi@ralrevex.example", "ravi1234");
                device.Send("menu nav_notification");
                // Tapping the notification that the earlier push raised opens the home screen.
                string screen = device.Send("tap notification");
                Assert.StartsWith("activity MainActivity", screen);
            }
        }

        [Fact]
        public void TokenRefreshReachesServerForTheLoggedInUser()
        {
            // Ravi's UserID is fetched through the client so that the token can be read back per
            // user.
            int ravi = Login("ravi@ralrevex.example", "ravi1234").UserID.Value;
            // A private data folder lets the second session find the session that the first one
            // stored; the finally block removes it.
            string dataDir = Path.Combine(Path.GetTempPath(), "quaneno-device-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var device = new DeviceSession(server, dataDir))
                {
                    device.LogIn("ravi@ralrevex.example", "ravi1234");
                    // Sends a push-token refresh; Token reads back the value stored on Ravi's row.
                    device.Send("token tok-login");
                    Assert.Equal("tok-login", Token(ravi));
                }
                // The next start logs in again from the stored session.
                using (var device = new DeviceSession(server, dataDir))
                {
                    Assert.Contains("activity MainActivity", device.Screen);
                    // The refresh after the automatic login replaces the token stored before.
                    device.Send("token tok-splash");
                    Assert.Equal("tok-splash", Token(ravi));
                }
            }
            finally
            {
                Directory.Delete(dataDir, true);
            }
        }

        [Fact]
        public void OtpSmsFillsTheOtpField()
        {
            using (var device = new DeviceSession(server))
            {
                // The forgot-password flow asks the server to send a code for this mobile, and the
                // two dialog confirmations lead to ValidateOTP.
                device.Send("tap tvfp");
                device.Send("type etFPmob 9876543210");
                device.Send("dialog positive");
                Assert.StartsWith("activity ValidateOTP", device.Send("dialog positive"));
                string code = server.Otp("9876543210");
                // Only the dealer's sender is read.
                Assert.Contains("txtverificationcode EditText hint", device.Send("sms +919999999999 Your secret code is: 11111"));
                // A text from the expected sender carrying the code fills the field with that
                // code.
                Assert.Contains("txtverificationcode EditText \"" + code + "\"", device.Send("sms " + OtpSender + " Your Ralrevex verification secret code is: " + code));
                // After a valid code the screen shows the new-password fields.
                Assert.Contains("otp_loginpassword1 EditText", device.Send("tap btnvalidateverificationcode"));
            }
        }

        [Fact]
        public void CameraTestSavesThePhoto()
        {
            // A 1x1 and a 2x1 PNG, as the camera would hand back its thumbnail.
            string[] photos = { "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==", "iVBORw0KGgoAAAANSUhEUgAAAAIAAAABCAIAAAB7QOjdAAAADUlEQVR4nGP4z8AARAAI/gH/xp559wAAAABJRU5ErkJggg==" };
            // One temporary file is rewritten for each photo and deleted in the finally block.
            string photo = Path.GetTempFileName();
            try
            {
                using (var device = new DeviceSession(server))
                {
                    device.Send("start CameraTest");
                    string images = Path.Combine(device.DataDir, "sdcard", "quaneno", "Images");
                    for (int i = 0; i < photos.Length; i++)
                    {
                        // The file name carries the time to the second.
                        System.Threading.Thread.Sleep(1100);
                        File.WriteAllBytes(photo, Convert.FromBase64String(photos[i]));
                        // MyButton starts a capture, and the device then waits until the "camera"
                        // command hands it a file.
                        Assert.Contains("camera waiting", device.Send("tap MyButton"));
                        string screen = device.Send("camera " + photo);
                        // The sizes differ (1x1, then 2x1), so the bitmap shown must come from the
                        // photo just taken.
                        Assert.Contains("imageView ImageView bitmap " + (i + 1) + "x1", screen);
                        Assert.Contains("toast \"File Attached...\"", screen);
                        // Each capture must add a new file instead of overwriting the earlier one,
                        // so the counts rise by one per photo.
                        Assert.Equal(i + 1, Directory.GetFiles(images, "*image.png").Length);
                        // The attached copy is a JPEG in the same folder.
                        Assert.Equal(i + 1, Directory.GetFiles(images, "*.jpg").Length);
                    }
                }
            }
            finally
            {
                File.Delete(photo);
            }
        }

        AlraTorClient Client() => new AlraTorClient(new Uri(server.Url), null);

        ValidateLogin1RspnMdl Login(string login, string password)
        {
            return Client().User.ValidateLogin1(new ValidateLogin1RqstMdl { EmailOrMobile = login, Password = password, LoginIP = "test" });
        }

        string Token(int userId)
        {
            // The AccessKey must match the server's AccessKey, or the answer carries BadKey and no
            // token.
            return Client().User.GetNotificationToken(new GetNotificationTokenRqstMdl { AccessKey = "RalrevexAndroidKey", UserID = userId }).NotificationToken;
        }
    }
}
