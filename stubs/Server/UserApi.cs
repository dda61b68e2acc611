// Stands in for the product's server: the User operations (logins, sign-up, OTPs, passwords).
using System;
using System.Linq;
using AlraTor.Models;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class UserApi
    {
        readonly Store store;

        public UserApi(Store store)
        {
            this.store = store;
        }

        /// <summary>The enabled user with this email or mobile and password; null if none.</summary>
        JObject Check(string emailOrMobile, string password)
        {
            JObject user = store.FindBy("User", "UserEmail", emailOrMobile) ?? store.FindBy("User", "UserMobile", emailOrMobile);
            if (user == null || (int?)user["IsEnabled"] == 0 || string.IsNullOrEmpty((string)user["Password"]) || (string)user["Password"] != password)
            {
                return null;
            }
            return user;
        }

        /// <summary>The user's organizations as a DataSet table (OrganizationID, Organization, IsAdmin, UserCount).</summary>
        JObject Organizations(JObject user)
        {
            JArray rows = new JArray();
            foreach (JToken org in (JArray)user?["OrgRows"] ?? new JArray())
            {
                int id = (int)org["OrganizationID"];
                int users = store.Rows("User").Count(u => u["OrgRows"].Any(o => (int)o["OrganizationID"] == id));
                rows.Add(new JObject { ["OrganizationID"] = id, ["Organization"] = store.Name("Organization", id, "Organization"), ["IsAdmin"] = (int)org["IsAdmin"], ["UserCount"] = users });
            }
            return new JObject { ["Table"] = rows };
        }

        /// <summary>The policy of the user's group as a DataSet table.</summary>
        JObject Policy(JObject user)
        {
            JObject group = store.Find("UserGroup", (int?)user?["UserGroupID"]);
            return new JObject { ["Table"] = group == null ? new JArray() : new JArray(group) };
        }

        public ValidateLoginRspnMdl ValidateLogin(ValidateLoginRqstMdl rq)
        {
            JObject user = Check(rq.Email, rq.Password);
            if (user == null)
            {
                return Store.Blank(new ValidateLoginRspnMdl { Response = "Invalid email or password", UserOrganization = Organizations(null), UserPolicy = Policy(null) });
            }
            return new ValidateLoginRspnMdl
            {
                Response = "OK",
                LoginToken = store.Login(user),
                UserId = (int)user["UserID"],
                UserName = (string)user["UserName"],
                UserType = store.Name("UserGroup", (int?)user["UserGroupID"], "GroupName"),
                Email = (string)user["UserEmail"],
                UserOrganization = Organizations(user),
                UserPolicy = Policy(user)
            };
        }

        public ValidateLogin1RspnMdl ValidateLogin1(ValidateLogin1RqstMdl rq)
        {
            JObject user = Check(rq.EmailOrMobile, rq.Password);
            if (user == null)
            {
                return Store.Blank(new ValidateLogin1RspnMdl { Response = "Invalid login or password", UserOrganization = Organizations(null), UserPolicy = Policy(null) });
            }
            return new ValidateLogin1RspnMdl
            {
                Response = "OK",
                LoginToken = store.Login(user),
                UserID = (int)user["UserID"],
                UserName = (string)user["UserName"],
                UserType = store.Name("UserGroup", (int?)user["UserGroupID"], "GroupName"),
                UserEmail = (string)user["UserEmail"] ?? "",
                UserMobile = (string)user["UserMobile"] ?? "",
                UserOrganization = Organizations(user),
                UserPolicy = Policy(user)
            };
        }

        /// <summary>Creates (UserID -1) or updates a user; a new user has no password until an OTP was validated.</summary>
        public UpdateUserRspnMdl UpdateUser2(UpdateUser2RqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return new UpdateUserRspnMdl { Response = Store.BadToken };
            }
            if (string.IsNullOrWhiteSpace(rq.UserName) || rq.UserMobile == null || rq.UserMobile.Length != 10 || !rq.UserMobile.All(char.IsDigit))
            {
                return new UpdateUserRspnMdl { Response = "A name and a 10-digit mobile number are required" };
            }
            if (store.Find("UserGroup", rq.UserGroupID) == null)
            {
                return new UpdateUserRspnMdl { Response = "Invalid UserGroupID" };
            }
            JObject user = rq.UserID == -1 ? new JObject() : store.Find("User", rq.UserID);
            if (user == null)
            {
                return new UpdateUserRspnMdl { Response = "User not found" };
            }
            if (store.Rows("User").Any(u => u != user && ((string)u["UserMobile"] == rq.UserMobile || (!string.IsNullOrEmpty(rq.UserEmail) && string.Equals((string)u["UserEmail"], rq.UserEmail, StringComparison.OrdinalIgnoreCase)))))
            {
                return new UpdateUserRspnMdl { Response = "Mobile number or email is already registered" };
            }
            JObject row = Store.ToRow(rq);
            row.Remove("UserID");
            row["OrgRows"] = new JArray((rq.OrgRows ?? new UpdateOrganzationID[0]).Select(o => new JObject { ["OrganizationID"] = int.Parse(o.OrganizationID), ["IsAdmin"] = int.Parse(o.IsAdmin ?? "0") }));
            user.Merge(row, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            if (rq.UserID == -1)
            {
                store.Insert("User", user);
            }
            return new UpdateUserRspnMdl { Response = "OK", UserID = (int)user["UserID"] };
        }

        public ForgetPasswordForAndroidRspnMdl ForgetPasswordForAndroid(ForgetPasswordForAndroidRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new ForgetPasswordForAndroidRspnMdl { Response = Store.BadKey };
            }
            if (store.FindBy("User", "UserMobile", rq.UserMobile) == null)
            {
                return new ForgetPasswordForAndroidRspnMdl { Response = "Mobile number is not registered" };
            }
            store.SendCode(rq.UserMobile);
            return new ForgetPasswordForAndroidRspnMdl { Response = "OK" };
        }

        public string SendVerificationCodeForAndroid(SendVerificationCodeForAndroidRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return Store.BadKey;
            }
            if (store.FindBy("User", "UserMobile", rq.UserMobile) == null)
            {
                return "Mobile number is not registered";
            }
            store.SendCode(rq.UserMobile);
            return "OK";
        }

        public ValidateVerificationCodeForAndroidRspnMdl ValidateVerificationCodeForAndroid(ValidateVerificationCodeForAndroidRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new ValidateVerificationCodeForAndroidRspnMdl { Response = Store.BadKey };
            }
            JObject user = store.FindBy("User", "UserMobile", rq.UserMobile);
            if (user == null || !store.CheckCode(rq.UserMobile, rq.VerificationCode))
            {
                return new ValidateVerificationCodeForAndroidRspnMdl { Response = "Invalid verification code" };
            }
            user["IsVerified"] = 1;
            user["VerifiedDate"] = Store.Date(DateTime.Now);
            return new ValidateVerificationCodeForAndroidRspnMdl { Response = "OK", UserID = (int)user["UserID"] };
        }

        public ResetPassword1RspnMdl ResetPassword1(ResetPassword1RqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessCode))
            {
                return new ResetPassword1RspnMdl { Response = Store.BadKey };
            }
            JObject user = store.FindBy("User", "UserEmail", rq.EmailOrMobile) ?? store.FindBy("User", "UserMobile", rq.EmailOrMobile);
            if (user == null)
            {
                return new ResetPassword1RspnMdl { Response = "User not found" };
            }
            if (string.IsNullOrEmpty(rq.NewPassword))
            {
                return new ResetPassword1RspnMdl { Response = "A new password is required" };
            }
            if (!store.TakeVerified((string)user["UserMobile"]))
            {
                return new ResetPassword1RspnMdl { Response = "Validate the verification code first" };
            }
            user["Password"] = rq.NewPassword;
            return new ResetPassword1RspnMdl { Response = "OK", UserID = (int)user["UserID"] };
        }

        /// <summary>"OK" for a token that a login issued (the user still exists).</summary>
        public string ValidateLoginToken(string token)
        {
            return store.UserOf(token) == null ? Store.BadToken : "OK";
        }

        public ChangePasswordRspnMdl ChangePassword(ChangePasswordRqstMdl rq)
        {
            JObject user = store.UserOf(rq.LoginToken);
            string error = user == null ? Store.BadToken : (string)user["Password"] != rq.OldPassword ? "Old password is wrong" : string.IsNullOrEmpty(rq.NewPassword) ? "A new password is required" : null;
            if (error != null)
            {
                return new ChangePasswordRspnMdl { Response = error };
            }
            user["Password"] = rq.NewPassword;
            return new ChangePasswordRspnMdl { Response = "OK", UserID = (int)user["UserID"] };
        }

        /// <summary>
        /// Mails a code to a registered email: no mail gateway can be had, so the mail is printed on
        /// the console as one line, "Mail to &lt;email&gt;: ... secret code is: NNNNN" (with the reset
        /// page Url when given). The code is then checked by ValidateVerificationCode.
        /// </summary>
        string MailCode(string email, string url)
        {
            JObject user = store.FindBy("User", "UserEmail", email);
            if (user == null)
            {
                return "Email is not registered";
            }
            store.SendCode((string)user["UserEmail"], "Mail to " + user["UserEmail"] + (string.IsNullOrEmpty(url) ? "" : " (reset at " + url + ")"));
            return "OK";
        }

        public ForgetPasswordRspnMdl ForgetPassword(ForgetPasswordRqstMdl rq)
        {
            return new ForgetPasswordRspnMdl { Response = MailCode(rq.Email, rq.Url) };
        }

        public string SendVerificationCode(SendVerificationCodeRqstMdl rq)
        {
            return store.KeyOk(rq.AccessKey) ? MailCode(rq.UserEmail, null) : Store.BadKey;
        }

        public ValidateVerificationCodeRspnMdl ValidateVerificationCode(ValidateVerificationCodeRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new ValidateVerificationCodeRspnMdl { Response = Store.BadKey };
            }
            JObject user = store.FindBy("User", "UserEmail", rq.UserEmail);
            if (user == null || !store.CheckCode((string)user["UserEmail"], rq.VerificationCode))
            {
                return new ValidateVerificationCodeRspnMdl { Response = "Invalid verification code" };
            }
            user["IsVerified"] = 1;
            user["VerifiedDate"] = Store.Date(DateTime.Now);
            return new ValidateVerificationCodeRspnMdl { Response = "OK", UserID = (int)user["UserID"] };
        }

        /// <summary>Sets the password of the email's user once its mailed code was validated.</summary>
        public ResetPasswordRspnMdl ResetPassword(ResetPasswordRqstMdl rq)
        {
            JObject user = store.FindBy("User", "UserEmail", rq.Email);
            string error = !store.KeyOk(rq.AccessCode) ? Store.BadKey : user == null ? "User not found" : string.IsNullOrEmpty(rq.NewPassword) ? "A new password is required"
                : !store.TakeVerified((string)user["UserEmail"]) ? "Validate the verification code first" : null;
            if (error != null)
            {
                return new ResetPasswordRspnMdl { Response = error };
            }
            user["Password"] = rq.NewPassword;
            return new ResetPasswordRspnMdl { Response = "OK", UserID = (int)user["UserID"] };
        }

        public GetNotificationTokenRspnMdl GetNotificationToken(GetNotificationTokenRqstMdl rq)
        {
            JObject user = store.Find("User", rq.UserID);
            string error = !store.KeyOk(rq.AccessKey) ? Store.BadKey : user == null ? "User not found" : null;
            if (error != null)
            {
                return new GetNotificationTokenRspnMdl { Response = error };
            }
            return new GetNotificationTokenRspnMdl { Response = "OK", UserID = rq.UserID, NotificationToken = (string)user["NotificationToken"] ?? "" };
        }

        public UpdateNotificationTokenRspnMdl UpdateNotificationToken(UpdateNotificationTokenRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new UpdateNotificationTokenRspnMdl { Response = Store.BadKey };
            }
            JObject user = store.Find("User", rq.UserID);
            if (user == null)
            {
                return new UpdateNotificationTokenRspnMdl { Response = "User not found" };
            }
            user["NotificationToken"] = rq.NotificationToken ?? "";
            return new UpdateNotificationTokenRspnMdl { Response = "OK", UserID = rq.UserID };
        }
    }
}
