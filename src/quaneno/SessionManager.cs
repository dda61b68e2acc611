/*
 * Stores and reads the logged-in user's details as strings in one private SharedPreferences file
 * named by PREF_NAME. A single editor is taken in the constructor and reused, and each write
 * method commits at once, so the values are on disk when it returns. Getters read straight from
 * the preferences and return null (false for LoggedIn) when a key was never written or after
 * Logout. Every instance opens the same file, so sessions created by different activities see each
 * other's writes.
 */
using Android.Content;

namespace quaneno
{
    /// <summary>
    /// Keeps the login session in the app's shared preferences, so it survives a restart and the
    /// splash screen can log in again with it.
    /// </summary>
    public class SessionManager
    {
        private const string PREF_NAME = "quanenoSession";
        private const string IS_LOGIN = "IsLoggedIn";
        private const string KEY_EMAIL = "UserEmail";
        private const string KEY_PASSWORD = "UserPassword";
        private const string KEY_USERID = "UserID";
        private const string KEY_NAME = "UserName";
        private const string KEY_GROUP = "UserGroup";
        private const string KEY_CLIENTIP = "ClientIp";
        /// <summary>
        /// Two separate keys: the FCM registration id saved with the login session, and the token
        /// saved by SetFCMToken.
        /// </summary>
        private const string KEY_FCM_REG_ID = "FCMRegID";
        private const string KEY_TOKEN = "LoginToken";
        private const string KEY_POLICY = "UserPolicy";
        private const string KEY_ORGID = "OrgID";
        private const string KEY_MOBILE = "MobileNumber";
        private const string KEY_MOBILE_LOGIN = "MobileLogin";
        private const string KEY_FCM_TOKEN = "FCMToken";

        readonly ISharedPreferences pref;
        /// <summary>
        /// The editor is created once; its pending changes reach the file only when Commit runs.
        /// </summary>
        readonly ISharedPreferencesEditor editor;

        public SessionManager(Context context)
        {
            pref = context.GetSharedPreferences(PREF_NAME, FileCreationMode.Private);
            editor = pref.Edit();
        }

        /// <summary>
        /// Stores the logged-in user. The sixth value (client IP) is empty at both callers.
        /// </summary>
        public void CreateLoginSession(string email, string password, string userId, string userName, string userGroup, string clientIp, string fcmRegId, string loginToken, string userPolicy, string orgId, string mobile)
        {
            // The IS_LOGIN flag is written in the same commit as the details, so LoggedIn and the
            // stored fields change together.
            editor.PutBoolean(IS_LOGIN, true);
            editor.PutString(KEY_EMAIL, email);
            editor.PutString(KEY_PASSWORD, password);
            editor.PutString(KEY_USERID, userId);
            editor.PutString(KEY_NAME, userName);
            editor.PutString(KEY_GROUP, userGroup);
            editor.PutString(KEY_CLIENTIP, clientIp);
            editor.PutString(KEY_FCM_REG_ID, fcmRegId);
            editor.PutString(KEY_TOKEN, loginToken);
            editor.PutString(KEY_POLICY, userPolicy);
            editor.PutString(KEY_ORGID, orgId);
            editor.PutString(KEY_MOBILE, mobile);
            // Commit writes synchronously, so a screen started right after this call reads the new
            // session.
            editor.Commit();
        }

        public bool LoggedIn()
        {
            // Returns false when the flag was never written, for example on first run or after
            // Logout.
            return pref.GetBoolean(IS_LOGIN, false);
        }

        /// <summary>
        /// Clears the whole session; the callers then open the login page.
        /// </summary>
        public void Logout()
        {
            // Clear removes every key in the file, including the FCM token and the mobile-login
            // flag, not only the login fields; LoggedIn then returns false.
            editor.Clear();
            editor.Commit();
        }

        /// <summary>
        /// "1" when the user logged in with the mobile number, "0" with the e-mail.
        /// </summary>
        public void SetMobileLogin(string mobileLogin)
        {
            editor.PutString(KEY_MOBILE_LOGIN, mobileLogin);
            editor.Commit();
        }

        public string GetMobileLogin()
        {
            // Null when never set or after Logout.
            return pref.GetString(KEY_MOBILE_LOGIN, null);
        }

        public void SetFCMToken(string token)
        {
            editor.PutString(KEY_FCM_TOKEN, token);
            editor.Commit();
        }

        public string GetUserEmail()
        {
            return pref.GetString(KEY_EMAIL, null);
        }

        public string GetUserPassword()
        {
            return pref.GetString(KEY_PASSWORD, null);
        }

        public string GetUserID()
        {
            return pref.GetString(KEY_USERID, null);
        }

        public string GetUserName()
        {
            return pref.GetString(KEY_NAME, null);
        }

        public string GetUserGroup()
        {
            return pref.GetString(KEY_GROUP, null);
        }

        public string GetLoginToken()
        {
            return pref.GetString(KEY_TOKEN, null);
        }

        public string GetOrgID()
        {
            return pref.GetString(KEY_ORGID, null);
        }

        public string GetMobileNumber()
        {
            return pref.GetString(KEY_MOBILE, null);
        }
    }
}
