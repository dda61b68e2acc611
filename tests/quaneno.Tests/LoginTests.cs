/*
 * Drives the phone app's login, sign-up, password reset and logout screens through DeviceSession
 * against a server shared by the class, reading each returned screen print. One-time codes are not
 * read from the device. They come from the server's printed SMS lines through ServerFixture.Otp
 * and Otps. Tests about a stored session pass their own data folder to two sessions in turn, so
 * the second starts with what the first saved, and they delete the folder themselves afterwards.
 * Tests that need the server down start their own fixture and stop it, leaving the shared one
 * running.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// Starting the app, logging in and out, signing up and resetting a password (jobs J1-J7), as a
    /// user drives them: the phone (stubs/Device) on the server stand-in, reading the screen.
    /// </summary>
    public class LoginTests : IClassFixture<ServerFixture>
    {
        /// <summary>
        /// The home screen's greeting line for the user whose login most tests here use.
        /// </summary>
        const string Welcome = "txtWelcome TextView \"Welcome Ravi Kumar\"";
        readonly ServerFixture server;

        public LoginTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void StoredSessionLogsInAtSplash()
        {
            // The test owns this folder. A session that was given a folder does not delete it on
            // Dispose, hence the finally block.
            string data = Directory.CreateTempSubdirectory("quaneno-login-").FullName;
            try
            {
                using (var device = new DeviceSession(server, data))
                {
                    // The login is saved in the folder, and the second session below finds it
                    // there.
                    Assert.Contains(Welcome, device.LogIn("9876543210", "ravi1234"));
                }
                using (var device = new DeviceSession(server, data))
                {
                    // The splash, then home without typing.
                    Assert.StartsWith("activity SplashScreen", device.Screen);
                    // Both screens arrive in one print, because Read collects every line up to the
                    // device's next prompt.
                    Assert.Contains("activity MainActivity", device.Screen);
                    Assert.Contains(Welcome, device.Screen);
                    // The splash's own login with the stored mobile key succeeds: no refusal shown first.
                    Assert.Equal(new[] { "toast \"Welcome Ravi Kumar\"" }, Toasts(device.Screen));
                }
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        [Fact]
        public void LogInByEmailOrMobile()
        {
            using (var device = new DeviceSession(server))
            {
                // After a wrong password, the same session stays on the login page with its fields
                // shown, ready for the retry.
                string screen = device.LogIn("ravi@ralrevex.example", "wrongpw");
                Assert.StartsWith("activity LoginPage", screen);
                Assert.Contains("toast \"Invalid login or password\"", screen);
                Assert.Contains("idOfPasswordTextField EditText hint \"Password\"", screen);

                screen = device.LogIn("ravi@ralrevex.example", "ravi1234");
                Assert.StartsWith("activity MainActivity", screen);
                Assert.Contains(Welcome, screen);
                Assert.Contains("emailid1 TextView \"ravi@ralrevex.example\"", screen);
            }
            // A fresh session, so the mobile login starts from the login page.
            using (var device = new DeviceSession(server))
            {
                string screen = device.LogIn("9876543210", "ravi1234");
                Assert.StartsWith("activity MainActivity", screen);
                Assert.Contains(Welcome, screen);
            }
        }

        [Fact]
        public void LoginChecksItsFieldsBeforeCallingTheServer()
        {
            using (var device = new DeviceSession(server))
            {
                // An empty login is sent as the bare type command, which leaves the field empty.
                string screen = device.LogIn("", "ravi1234");
                Assert.Contains("snackbar \"Enter a valid username and Password!!\"", screen);
                Assert.Contains("error \"Enter a valid Email ID and Password\"", screen);
                Assert.Contains("idOfPasswordTextField EditText hint \"Password\"", screen);

                // Each refusal below comes from the app's own checks, and the session stays on the
                // login page between them.
                Assert.Contains("snackbar \"Password is required\"", device.LogIn("9876543210", "abc"));
                Assert.Contains("snackbar \"Enter a valid username!!\"", device.LogIn("ravi@ralrevex", "ravi1234"));
                // Nine digits, one short of the ten-digit numbers used elsewhere, fails the phone
                // check and marks the field.
                screen = device.LogIn("987654321", "ravi1234");
                Assert.Contains("snackbar \"Enter a valid phone number!!\"", screen);
                Assert.Contains("error \"Enter a valid mobile number\"", screen);
                Assert.StartsWith("activity LoginPage", screen);
                // Toasts here carry the server's answers, as the wrong-password case shows, so
                // none appearing means the login was never sent.
                Assert.DoesNotContain("toast", screen);
            }
        }

        [Fact]
        public void SignUpVerifyOtpSetPasswordAndLogIn()
        {
            // A fresh number on each run, so the sign-up does not collide with a number left on
            // the shared server by an earlier test.
            string mobile = NewMobile();
            using (var device = new DeviceSession(server))
            {
                device.Send("tap newUser");
                device.Send("type etName Kiran Das");
                device.Send("type etMobile " + mobile);
                // The first positive button submits the sign-up; the second closes the
                // confirmation and opens the code screen.
                Assert.Contains("dialog title \"Accounted Created!!\"", device.Send("dialog positive"));
                Assert.StartsWith("activity ValidateOTP", device.Send("dialog positive"));

                // The code and the password are checked before they are taken.
                Assert.Contains("toast \"Enter OTP\"", device.Send("tap btnvalidateverificationcode"));
                // This is not all digits, so it can never equal a code, since Otps reads codes as
                // digits only.
                device.Send("type txtverificationcode x0000");
                Assert.Contains("toast \"Invalid verification code\"", device.Send("tap btnvalidateverificationcode"));
                // One SMS for the sign-up, and its code is the one that verifies.
                Assert.Single(server.Otps(mobile));
                VerifyOtp(device, mobile);
                device.Send("type otp_loginpassword1 kiran123");
                device.Send("type otp_loginpassword2 kiran124");
                // Passwords are compared before their length is checked; both of these pass the
                // length check.
                Assert.Contains("toast \"Both passwords must be same\"", device.Send("tap btnsetPasswd"));
                device.Send("type otp_loginpassword1 kir");
                device.Send("type otp_loginpassword2 kir");
                // Three characters is below the minimum of four.
                Assert.Contains("toast \"Password length must be atleast 4 characters\"", device.Send("tap btnsetPasswd"));

                SetPassword(device, "kiran123");
                // The new account logs in by its mobile number with the password just set.
                string screen = device.LogIn(mobile, "kiran123");
                Assert.StartsWith("activity MainActivity", screen);
                Assert.Contains("txtWelcome TextView \"Welcome Kiran Das\"", screen);
            }
        }

        [Fact]
        public void ForgotPasswordVerifyOtpSetNewPasswordAndLogIn()
        {
            using (var device = new DeviceSession(server))
            {
                // tvfp opens the reset dialog, and its positive button asks the server to send a
                // code to this registered number.
                device.Send("tap tvfp");
                device.Send("type etFPmob 9876500000");
                Assert.Contains("message \"Your request updated successfully. Enter OTP sent to registered mobile number\"", device.Send("dialog positive"));
                Assert.StartsWith("activity ValidateOTP", device.Send("dialog positive"));

                // Otp takes the newest code for the number, so codes from any earlier reset on the
                // shared server are passed over.
                VerifyOtp(device, "9876500000");
                SetPassword(device, "asha5678");
                // The old password no longer works once the new one is set.
                Assert.Contains("toast \"Invalid login or password\"", device.LogIn("asha@ralrevex.example", "asha1234"));
                string screen = device.LogIn("asha@ralrevex.example", "asha5678");
                Assert.StartsWith("activity MainActivity", screen);
                Assert.Contains("txtWelcome TextView \"Welcome Asha Menon\"", screen);
            }
        }

        [Fact]
        public void LogoutReturnsToLoginAndTheNextStartShowsLogin()
        {
            string data = Directory.CreateTempSubdirectory("quaneno-login-").FullName;
            try
            {
                using (var device = new DeviceSession(server, data))
                {
                    device.LogIn("ravi@ralrevex.example", "ravi1234");
                    // Moves off the home screen first, so logout is shown to work from another
                    // screen.
                    Assert.StartsWith("activity SaleLead", device.Send("menu nav_combo"));
                    string screen = device.Send("menu menu_logout");
                    Assert.StartsWith("activity LoginPage", screen);
                    Assert.Contains("signInButton Button \"Sign in\"", screen);
                    // No signed-out home screen is left under the login page.
                    Assert.StartsWith("activity (none)", device.Send("back"));
                }
                using (var device = new DeviceSession(server, data))
                {
                    // The stored folder no longer holds a session, so this start ends on the login
                    // page.
                    Assert.Contains("activity LoginPage", device.Screen);
                    Assert.Contains("idOfPhoneNumberTextField EditText hint", device.Screen);
                }
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        /// <summary>
        /// The app started while its server is down: the login page opens and takes a login once
        /// the server is back; a stored session whose login fails at the splash leads to the login
        /// page too.
        /// </summary>
        [Fact]
        public void StartWithTheServerDownLeadsToTheLoginPage()
        {
            // Started and then stopped straight away, which leaves a URL with nothing listening on
            // it.
            var down = new ServerFixture();
            down.Dispose();
            string data = Directory.CreateTempSubdirectory("quaneno-login-").FullName;
            try
            {
                // With no stored session, the app reaches the login page even though the server
                // cannot be reached.
                using (var device = new DeviceSession(down, data))
                {
                    Assert.Contains("activity LoginPage", device.Screen);
                    // A new server on the same URL lets the login go through. It stops again when
                    // the using block ends, before the next session starts.
                    using (new ServerFixture(down.Url))
                    {
                        Assert.Contains(Welcome, device.LogIn("ravi@ralrevex.example", "ravi1234"));
                    }
                }
                using (var device = new DeviceSession(down, data))
                {
                    Assert.StartsWith("activity SplashScreen", device.Screen);
                    // Searching for "activity" from position 1 skips the splash's own line and
                    // finds the next screen's line.
                    string screen = device.Screen.Substring(device.Screen.IndexOf("activity", 1));
                    Assert.StartsWith("activity LoginPage", screen);
                    Assert.Contains("signInButton Button \"Sign in\"", screen);
                }
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }

        /// <summary>The server goes down before the reset code is checked: an error, and the app goes on.</summary>
        [Fact]
        public void ForgotPasswordOtpCheckWithTheServerDownShowsAnError()
        {
            // A private server, because it is stopped partway through and the shared one must stay
            // up.
            using (var own = new ServerFixture())
            using (var device = new DeviceSession(own))
            {
                device.Send("tap tvfp");
                device.Send("type etFPmob 9876500000");
                device.Send("dialog positive");
                Assert.StartsWith("activity ValidateOTP", device.Send("dialog positive"));
                // The code is read while the server is still running, because Otp reads the
                // server's printed output.
                device.Send("type txtverificationcode " + own.Otp("9876500000"));
                // Stopped after the code is typed but before it is checked.
                own.Dispose();
                string screen = device.Send("tap btnvalidateverificationcode");
                // The failure appears as a toast, and the app stays on the code screen.
                Assert.DoesNotContain("crash", screen);
                Assert.Contains("toast \"Error: ", screen);
                Assert.StartsWith("activity ValidateOTP", screen);
            }
        }

        /// <summary>On ValidateOTP: enters the OTP the server sent, then the new password twice, and confirms.</summary>
        void VerifyOtp(DeviceSession device, string mobile)
        {
            // Reads the shared fixture's output, so it relies on that server being the one that
            // sent the SMS to this mobile.
            device.Send("type txtverificationcode " + server.Otp(mobile));
            Assert.Contains("btnsetPasswd Button", device.Send("tap btnvalidateverificationcode"));
        }

        static void SetPassword(DeviceSession device, string password)
        {
            device.Send("type otp_loginpassword1 " + password);
            device.Send("type otp_loginpassword2 " + password);
            Assert.Contains("dialog title \"Account Created\"", device.Send("tap btnsetPasswd"));
            Assert.StartsWith("activity LoginPage", device.Send("dialog positive"));
        }

        /// <summary>
        /// The upper bound of Next is exclusive, giving 0 to 999999999, which is zero-padded to
        /// nine digits after a leading 7; for example, 42 gives 7000000042.
        /// </summary>
        static string NewMobile() => "7" + Random.Shared.Next(0, 1000000000).ToString("D9");

        /// <summary>
        /// Splits on \n and trims \r, because screen lines were joined with AppendLine, which
        /// writes \r\n on Windows.
        /// </summary>
        static string[] Toasts(string screen) => screen.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.StartsWith("toast ")).ToArray();
    }
}
