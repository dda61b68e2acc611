/*
 * Collects a spare lead (contact name, mail, mobile, due date, comments and an optional camera
 * photo) and sends it to the sales-lead service through the AlraTor client. OnCreate binds the
 * form views into static fields and wires three handlers. The date picker keeps _date, the due
 * date text and dueDate1 in step. The attach button starts the camera, and OnActivityResult turns
 * the returned picture into JPEG bytes in filebytes and a path in attachment. The update button
 * starts AsyncUpdateSpareLeadList, which reads those static fields on a background thread, builds
 * the request, and in OnPostExecute either returns to the Spare screen or shows the error. The
 * shared static flags errored and errored1 carry failure state from the background step to
 * OnPostExecute, which resets them.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System;
using System.IO;
using System.Globalization;
using System.Data;
using Android.Graphics;
using Android.Content;
using Java.IO;
using Android;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Microsoft.Rest;
using AlraTor;
using AlraTor.Models;

namespace quaneno
{
    [Activity(Label = "Add Spare", MainLauncher = false, Icon = "@drawable/logoicon", Theme = "@style/Theme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddSpare : Activity
    {
        /// <summary>
        /// Passed on as intent extras to the Spare screen after a successful save; this class only
        /// reads them.
        /// </summary>
        public static string usermail;
        public static string password;
        public static string userid;
        public static string username;
        public static string mobileno;
        public static string orgid;

        public static string[] JobID = new string[0];
        public static string[] C_Name = new string[0];
        public static string[] D_Date = new string[0];
        public static string[] Job_Date = new string[0];
        public static string[] Reg_no = new string[0];
        public static string[] Cust_no = new string[0];
        public static bool isScrolling = false;
        public static DataSet ds = new DataSet();
        public static int row_count;
        public static string imageName;
        public static ListView listv;
        /// <summary>
        /// Holds the service's Response text; OnPostExecute treats exactly "OK" as success and
        /// shows any other value as a message.
        /// </summary>
        public static string LeadStatus;
        /// <summary>
        /// Due date in dd-MMM-yyyy form; the request sends it with " 23:59:59" appended, so the
        /// lead falls due at the end of that day.
        /// </summary>
        public static string dueDate1;

        /// <summary>
        /// Static so the nested task class can read the form without an activity reference; each
        /// OnCreate rebinds them to the newest instance's views.
        /// </summary>
        public static EditText name;
        public static EditText mobile;
        public static EditText mail;
        public static EditText cmmnts;
        public static EditText attachment;
        public static TextView duedate;
        public static TextView nameTV;
        public static TextView cmmtsTV;
        public static TextView mobileTV;
        /// <summary>
        /// Day shown in the due date field; it also seeds the date picker in OnCreateDialog.
        /// </summary>
        public static DateTime _date;

        /// <summary>
        /// Shared by CompressAndSave and the upload task; every user sets it back to false when
        /// finished, so a stale value cannot leak into the next run.
        /// </summary>
        public static bool errored;
        /// <summary>
        /// Set only when the upload fails with a timeout message; cleared with errored at the end
        /// of OnPostExecute.
        /// </summary>
        public static bool errored1 = false;

        public static Button file_btn;
        public static Button update_btn;
        /// <summary>
        /// JPEG bytes of the latest captured photo; Base64-encoded into the request whenever
        /// attachment holds text. Starts empty so no attachment sends nothing.
        /// </summary>
        public static byte[] filebytes = new byte[0];
        /// <summary>
        /// Ends with a slash, so callers append file names directly.
        /// </summary>
        private static string imagePth = Android.OS.Environment.ExternalStorageDirectory.ToString() + "/quaneno/Images/";
        /// <summary>
        /// Shared progress dialog; OnPreExecute makes a new one only when none is showing, so quick
        /// repeated taps do not stack dialogs.
        /// </summary>
        public static ProgressDialog PD;
        public static SessionManager session;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.AddSpare);
                session = new SessionManager(this);

                name = (EditText)FindViewById(Resource.Id.SpareName);
                mail = (EditText)FindViewById(Resource.Id.SpareMail);
                mobile = (EditText)FindViewById(Resource.Id.SpareMobile);
                duedate = FindViewById<TextView>(Resource.Id.SpareDueDate);
                cmmnts = (EditText)FindViewById(Resource.Id.SpareComments);
                attachment = (EditText)FindViewById(Resource.Id.SpareFile);
                file_btn = (Button)FindViewById(Resource.Id.AddSpareFile);
                update_btn = (Button)FindViewById(Resource.Id.AddSpareLead);
                nameTV = (TextView)FindViewById(Resource.Id.SpareNameTV);
                cmmtsTV = (TextView)FindViewById(Resource.Id.SpareComments_TV);
                mobileTV = (TextView)FindViewById(Resource.Id.SpareMobileTV);

                // Dialog id 1 is the only id OnCreateDialog answers, with the date picker.
                duedate.Click += delegate
                {
                    ShowDialog(1);
                };
                // Today is written in the culture's short date form, parsed back with the same
                // culture, then rewritten as two-digit day, abbreviated month name and four-digit
                // year, the form the request expects.
                _date = DateTime.Today;
                duedate.Text = _date.Date.ToString("d");
                DateTime duedt = DateTime.Parse(duedate.Text);
                duedate.Text = duedt.ToString("dd-MMM-yyyy");
                dueDate1 = duedate.Text;

                file_btn.Click += BtnCamera_Click;

                update_btn.Click += delegate
                {
                    // The request later takes only the name and mobile from this object; mail,
                    // comments and due date are read again from the static fields and dueDate1.
                    var items = new Collection.SpareList
                    {
                        JobID = 0,
                        A_name = name.Text,
                        A_mail = mail.Text,
                        A_mobile = mobile.Text,
                        A_dueDate = duedate.Text.ToString(),
                        A_Cmnts = cmmnts.Text,
                        A_File = attachment.Text
                    };
                    // A new task is made on each tap, because an AsyncTask can run only once.
                    var asynctask = new AsyncUpdateSpareLeadList(this, session.GetUserEmail(), session.GetUserPassword(), items);
                    asynctask.Execute();
                };

                try
                {
                    ActionBar actionBar = ActionBar;
                    ActionBarDisplayOptions actionBarValues = ActionBarDisplayOptions.HomeAsUp;
                    ActionBarDisplayOptions opt = actionBar.DisplayOptions;
                    // XOR flips only the HomeAsUp bit of the current options, and the mask passed
                    // to SetDisplayOptions applies just that bit; when the bit starts off, the up
                    // arrow is turned on.
                    opt ^= actionBarValues;
                    ActionBar.SetDisplayOptions(opt, actionBarValues);
                    int sdkVersion = (int)Android.OS.Build.VERSION.SdkInt;
                    // From API 14 the home icon is found as the first child of the parent of the
                    // platform home view; older versions use the app's own home id. Either way the
                    // icon is swapped for the back drawable.
                    if (sdkVersion >= 14)
                    {
                        ViewGroup parent = (ViewGroup)FindViewById(Android.Resource.Id.Home).Parent;
                        ((ImageView)parent.GetChildAt(0)).SetImageDrawable(Resources.GetDrawable(Resource.Drawable.back));
                    }
                    else
                    {
                        ImageView home_icon = (ImageView)FindViewById(Resource.Id.home);
                        home_icon.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.back));
                    }
                }
                catch (Exception ex)
                {
                    // Failures in action bar styling are only logged, so the form stays usable
                    // without the back icon.
                    Android.Util.Log.Warn("Exception", "Message" + ex.Message);
                }
            }
            catch (Exception ex)
            {
                // An exception earlier in OnCreate leaves the later handlers unwired; it is only
                // logged.
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
        }

        private void BtnCamera_Click(object sender, EventArgs e)
        {
            try
            {
                // Makes sure the image folder exists before the camera is used; a failure here is
                // logged and the capture still goes ahead.
                var path = imagePth;
                Java.IO.File file = new Java.IO.File(path);
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
            try
            {
                // From API 23 all three permissions must be granted at run time. With all granted
                // the camera starts with request code 0 and no output file, so it returns only a
                // thumbnail in the "data" extra.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    String[] PERMISSIONS = { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.Camera, Android.Manifest.Permission.WriteExternalStorage };
                    if ((ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) == Permission.Granted) && (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Permission.Granted) && (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted))
                    {
                        Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
                        StartActivityForResult(intent, 0);
                    }
                    else
                    {
                        // This tap only asks for the permissions and does not start the camera;
                        // the user has to tap again after granting.
                        ActivityCompat.RequestPermissions(this, PERMISSIONS, 0);
                    }
                }
                else
                {
                    // Before API 23 permissions come from the manifest, so the camera starts at
                    // once.
                    Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
                    StartActivityForResult(intent, 0);
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Warn("Exception", "Message" + ex.Message);
            }
        }

        protected override Dialog OnCreateDialog(int id)
        {
            if (id == 1)
            {
                // DatePickerDialog counts months from 0, so a _date in March is passed as 2.
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet, _date.Year, _date.Month - 1, _date.Day);
                dialog.DatePicker.DateTime = _date;
                return dialog;
            }
            // Any other id gets no dialog.
            return null;
        }

        private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            try
            {
                // Same round trip as in OnCreate: short date text, parsed back, rewritten as
                // dd-MMM-yyyy and copied into dueDate1.
                _date = e.Date;
                duedate.Text = _date.ToString("d");
                DateTime currentDate = DateTime.Parse(duedate.Text);
                duedate.Text = currentDate.ToString("dd-MMM-yyyy");
                dueDate1 = duedate.Text;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
        }

        /// <summary>
        /// Unlike BtnCamera_Click, asks the camera to write the full image to imagePth plus
        /// imageName and uses request code 1. The name uses the 12-hour "hh" and minute precision,
        /// so two captures in the same minute share a name.
        /// </summary>
        public void CaptureImage()
        {
            try
            {
                var path = imagePth;
                Java.IO.File file = new Java.IO.File(path);
                if (!file.Exists())
                {
                    file.Mkdirs();
                }

                imageName = DateTime.Now.ToString("dd-MMM-yyyy-hh:mm") + ".png";
                Intent cameraIntent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
                cameraIntent.PutExtra(Android.Provider.MediaStore.ExtraOutput, Android.Net.Uri.FromFile(new Java.IO.File(path, imageName)));
                StartActivityForResult(cameraIntent, 1);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Warn("Exception", "Message" + ex.Message);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // The request code is not checked, so every result handled here takes the same path.
            base.OnActivityResult(requestCode, resultCode, data);
            try
            {
                // From API 23 the thumbnail Bitmap in the "data" extra is always used; when the
                // user cancels, data is null and the catch below only logs.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    try
                    {
                        Bitmap img = (Bitmap)data.Extras.Get("data");
                        // The culture's current date-time text loses its slashes and spaces but
                        // keeps colons and other separators; "image.png" is appended to form the
                        // file name.
                        var dateformat = DateTime.Now.ToString().Replace("/", "");
                        var filepth = imagePth + dateformat + "image.png";
                        filepth = filepth.Replace(" ", "");
                        attachment.Text = filepth;
                        using (var os = System.IO.File.OpenWrite(filepth))
                        {
                            img.Compress(Bitmap.CompressFormat.Png, 100, os); // Convert it to Png format
                        }
                        // The PNG is read back only to learn its size; ResizeImageAndroid is then
                        // called with that same width and height, so the result is the same
                        // picture re-encoded as JPEG at quality 50. The attachment text keeps the
                        // .png path while filebytes holds JPEG data.
                        FileStream fileStream = System.IO.File.OpenRead(filepth);
                        var filebytes1 = new byte[fileStream.Length];
                        fileStream.Read(filebytes1, 0, filebytes1.Length);
                        fileStream.Close();
                        var bitmap = BitmapFactory.DecodeByteArray(filebytes1, 0, filebytes1.Length);
                        filebytes = ResizeImageAndroid(filebytes1, bitmap.Width, bitmap.Height);
                        // Frees the thumbnail's pixel memory once it has been saved and
                        // re-encoded.
                        img.Recycle();
                    }
                    catch (Exception ex)
                    {
                        Android.Util.Log.Info("Exception", "Message" + ex.Message);
                    }
                }
                else
                {
                    try
                    {
                        // Before API 23, a successful result with data first tries the media path
                        // behind the returned Uri.
                        if (resultCode == Result.Ok && data != null)
                        {
                            Android.Net.Uri uri = data.Data;
                            var actualPath = GetPathToImage(uri);
                            // GetPathToImage returns "" when no path can be found (a camera result
                            // with only a thumbnail); the catch below then attaches the thumbnail.
                            if (actualPath != "")
                            {
                                Java.IO.File mediaStorageDir = new Java.IO.File(imagePth);
                                if (!mediaStorageDir.Exists())
                                {
                                    mediaStorageDir.Mkdirs();
                                }
                                FileStream fileStream = System.IO.File.OpenRead(actualPath);
                                // The attachment shows the source file's own path; the picture is
                                // not copied into imagePth.
                                attachment.Text = (fileStream.Name).ToString();
                                var filebytes1 = new byte[fileStream.Length];
                                fileStream.Read(filebytes1, 0, filebytes1.Length);
                                fileStream.Close();
                                var bitmap = BitmapFactory.DecodeByteArray(filebytes1, 0, filebytes1.Length);
                                filebytes = ResizeImageAndroid(filebytes1, bitmap.Width, bitmap.Height);
                            }
                            else
                            {
                                throw new System.IO.FileNotFoundException("No path for the camera result");
                            }
                        }
                        else
                        {
                            // Cancelled or empty results clear the attachment so no stale path is
                            // uploaded.
                            attachment.Text = "";
                            Android.Widget.Toast.MakeText(this, "No File Choosen...", Android.Widget.ToastLength.Short).Show();
                        }
                    }
                    catch (Exception e)
                    {
                        // Fallback for any failure above: saves the thumbnail exactly as the API
                        // 23 branch does. When data or its "data" extra is missing this throws,
                        // and the outer catch logs it.
                        Bitmap img = (Bitmap)data.Extras.Get("data");
                        var dateformat = DateTime.Now.ToString().Replace("/", "");
                        var filepth = imagePth + dateformat + "image.png";
                        filepth = filepth.Replace(" ", "");
                        attachment.Text = filepth;
                        using (var os = System.IO.File.OpenWrite(filepth))
                        {
                            img.Compress(Bitmap.CompressFormat.Png, 100, os); // Convert it to Png format
                        }
                        FileStream fileStream = System.IO.File.OpenRead(filepth);
                        var filebytes1 = new byte[fileStream.Length];
                        fileStream.Read(filebytes1, 0, filebytes1.Length);
                        fileStream.Close();
                        var bitmap = BitmapFactory.DecodeByteArray(filebytes1, 0, filebytes1.Length);
                        filebytes = ResizeImageAndroid(filebytes1, bitmap.Width, bitmap.Height);
                        img.Recycle();
                        Android.Util.Log.Info("Exception", "Message" + e.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Warn("Exception", "Message" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the media store data column of the first row for the Uri, or "" when the query
        /// or column lookup throws. CompressAndSave uses it as its fallback path.
        /// </summary>
        public string GetRealPathFromURI(Android.Net.Uri contentUri)
        {
            try
            {
                var column = Android.Provider.MediaStore.Images.Media.InterfaceConsts.Data;
                string[] proj = { column };
                var cursor = ManagedQuery(contentUri, proj, null, null, null);
                int index = cursor.GetColumnIndexOrThrow(column);
                cursor.MoveToFirst();
                return cursor.GetString(index);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Warn("Exception", "Message" + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Disables the button and shows a progress dialog while it resolves the picture behind the
        /// Uri. It re-encodes the picture as JPEG at its own size and writes a copy into imagePth.
        /// On success the copy's path goes into textView.
        /// </summary>
        public void CompressAndSave(Android.Net.Uri uri, EditText textView, Button button1)
        {
            try
            {
                button1.Enabled = false;
                String fn = "";
                textView.Text = "";
                errored = false;

                var progress = new ProgressDialog(this);
                progress.SetTitle("Please Wait..");
                progress.SetMessage("Loading...");
                progress.SetCancelable(false); // disable dismiss by tapping outside of the dialog
                progress.Show();
                try
                {
                    fn = "";
                    var actualPath = GetPathToImage(uri);
                    if (actualPath != "")
                    {
                        Java.IO.File mediaStorageDir = new Java.IO.File(imagePth);
                        if (!mediaStorageDir.Exists())
                        {
                            mediaStorageDir.Mkdirs();
                        }
                        FileStream fileStream = System.IO.File.OpenRead(actualPath);
                        var filebytes1 = new byte[fileStream.Length];
                        fileStream.Read(filebytes1, 0, filebytes1.Length);
                        fileStream.Close();
                        var bitmap = BitmapFactory.DecodeByteArray(filebytes1, 0, filebytes1.Length);
                        // This local shadows the static filebytes, so the bytes sent with a
                        // request are not changed here.
                        var filebytes = ResizeImageAndroid(filebytes1, bitmap.Width, bitmap.Height);
                        // UTC time with milliseconds keeps names unique per save; it holds a space
                        // and colons.
                        var dateformat = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                        // Example: a save at ten past nine UTC gives a name ending in
                        // "09:10:00.000.jpg" inside the image folder.
                        fn = mediaStorageDir.Path + "/" + dateformat + ".jpg";
                        using (var os = System.IO.File.OpenWrite(fn))
                        {
                            os.Write(filebytes, 0, filebytes.Length);
                        }
                        errored = false;
                    }
                    else
                    {
                        // An empty path counts as a failure, so the finally block below tries the
                        // media store path instead.
                        errored = true;
                    }
                }
                catch (Java.Lang.OutOfMemoryError e)
                {
                    errored = true;
                    // These messages are replaced in the finally block whenever GetRealPathFromURI
                    // returns normally, which clears errored.
                    fn = "File Size is Too Large to upload...";
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }
                catch (Exception e)
                {
                    errored = true;
                    fn = "File Not uploaded...\nError : " + (e);
                    Android.Util.Log.Warn("Exception", "Message" + e.Message);
                }
                finally
                {
                    try
                    {
                        // On any failure fn becomes the original picture's media store path;
                        // errored is cleared, so the outcome depends only on whether that path
                        // names an existing file.
                        if (errored)
                        {
                            string path1 = GetRealPathFromURI(uri);
                            fn = path1;
                            errored = false;
                        }
                    }
                    catch (Exception e1)
                    {
                        Android.Util.Log.Warn("Exception", "Message" + e1.Message);
                        errored = true;
                    }
                }
                progress.Dismiss();
                // A non-empty fn pointing to an existing file is reported as attached; an empty or
                // missing path clears the text field.
                if (!errored)
                {
                    textView.Text = fn;
                    if (fn != "")
                    {
                        Java.IO.File file1 = new Java.IO.File(fn);
                        if (file1.Exists())
                        {
                            Toast.MakeText(this, "File Attached...", ToastLength.Short).Show();
                        }
                        else
                        {
                            textView.Text = "";
                            Toast.MakeText(this, "File Not Attached...", ToastLength.Short).Show();
                        }
                    }
                    else
                    {
                        textView.Text = "";
                        Toast.MakeText(this, "File Not Attached...", ToastLength.Short).Show();
                    }
                }
                else
                {
                    textView.Text = "";
                    Toast.MakeText(this, fn, ToastLength.Short).Show();
                }

                // The flag and the button are restored on every path, including the outer catch.
                errored = false;
                button1.Enabled = true;
            }
            catch (Exception ex)
            {
                textView.Text = "";
                errored = false;
                button1.Enabled = true;
                Toast.MakeText(this, "File Not Attached...\nError : " + (ex), ToastLength.Short).Show();
                Android.Util.Log.Warn("Exception", "Message" + ex.Message);
            }
        }
        /// <summary>
        /// Resolves a Uri to a file path. When the query returns no cursor it falls back to the
        /// Uri's own path; otherwise it takes the data column of the first row.
        /// </summary>
        public string GetPathToImage(Android.Net.Uri uri)
        {
            string doc_id = "";
            string[] proj1 = { Android.Provider.MediaStore.Images.Media.InterfaceConsts.Data };
            try
            {
                using (var cursor0 = ManagedQuery(uri, proj1, null, null, null))
                {
                    // A null cursor means the provider gave nothing, for example with a plain file
                    // Uri, whose path is then used as is.
                    if (cursor0 == null) return uri.Path;
                    cursor0.MoveToFirst();
                    int column_index = cursor0.GetColumnIndex(Android.Provider.MediaStore.Images.Media.InterfaceConsts.Data);
                    return cursor0.GetString(column_index);
                }
            }
            catch (Exception ex)
            {
                // A failed first lookup leaves doc_id empty, so the finally block retries with
                // GetColumnIndexOrThrow.
                doc_id = "";
                Android.Util.Log.Warn("Exception", "Message" + ex.Message);
            }
            finally
            {
                // finally also runs after the try has returned; its query then only changes
                // doc_id, not the value already returned.
                try
                {
                    if (doc_id == "")
                    {
                        var column = Android.Provider.MediaStore.Images.Media.InterfaceConsts.Data;
                        string[] proj = { column };
                        var cursor = ManagedQuery(uri, proj, null, null, null);
                        int index = cursor.GetColumnIndexOrThrow(column);
                        cursor.MoveToFirst();
                        doc_id = cursor.GetString(index);
                    }
                }
                catch (Exception ex)
                {
                    doc_id = "";
                    Android.Util.Log.Warn("Exception", "Message" + ex.Message);
                }
            }
            // Reached only when the first lookup threw: the retried path, or "" when that also
            // failed.
            return doc_id;
        }

        /// <summary>
        /// Decodes the bytes and scales them to width by height without filtering, then returns
        /// JPEG bytes at quality 50. Callers pass the decoded size, so the effect is re-encoding.
        /// Returns null on any failure, such as undecodable data.
        /// </summary>
        public static byte[] ResizeImageAndroid(byte[] imageData, int width, int height)
        {
            try
            {
                // Load the bitmap
                Bitmap originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
                Bitmap resizedImage = Bitmap.CreateScaledBitmap(originalImage, width, height, false);
                using (MemoryStream ms = new MemoryStream())
                {
                    resizedImage.Compress(Bitmap.CompressFormat.Jpeg, 50, ms);
                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
                return null;
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        /// <summary>
        /// Every menu item, including the action bar's up arrow, is treated as Back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                this.OnBackPressed();
                return true;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
            // Reached only when OnBackPressed throws out.
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Opens the Spare screen and finishes this one instead of popping the back stack; unlike a
        /// successful save, no extras are passed.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                StartActivity(new Intent(this, typeof(Spare)));
                this.Finish();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
        }
        /// <summary>
        /// Sends the lead in RunInBackground and reports the result on the UI thread in
        /// OnPostExecute. The string parameters and result are not used for data; state travels
        /// through fields and the outer class's statics.
        /// </summary>
        private class AsyncUpdateSpareLeadList : AsyncTask<string, string, string>
        {
            Activity mActivity;
            readonly string umail = "", pwd = "";
            readonly Collection.SpareList _List;
            string Error_Str;
            /// <summary>
            /// Fixed lookup IDs, chosen in RunInBackground from the API prefix in use.
            /// </summary>
            int productID, GroupID, IndustryID, LeadHolderID, LeadSourceID, StageID, StatusID;
            public AsyncUpdateSpareLeadList(Activity activity, string umail1, string pwd1, Collection.SpareList items)
            {
                mActivity = activity;
                umail = umail1;
                pwd = pwd1;
                _List = items;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // An already visible dialog is reused rather than replaced.
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false); // disable dismiss by tapping outside of the dialog
                    PD.Show();
                }
            }
            protected override string RunInBackground(params string[] param)
            {
                // The lead date is always the device's current day, separate from the chosen due
                // date.
                var LeadDate = DateTime.Now.ToString("dd-MMM-yyyy");
                string byt = "";
                string fname = "";
                try
                {
                    // An attachment goes out only when the attachment field has text. Its name is
                    // the last segment of that path and its data is filebytes, so a .png name can
                    // carry JPEG bytes.
                    if (!string.IsNullOrEmpty(attachment.Text))
                    {
                        Java.IO.File file = new Java.IO.File(attachment.Text);
                        fname = file.Name;
                        byt = System.Convert.ToBase64String(filebytes);
                    }
                    // One API prefix gets its own set of IDs and every other prefix gets the
                    // second set; the two sets differ only in productID (1 or 2) and LeadHolderID
                    // (1 or 15).
                    if (GlobalClass.APIPrefix == "http://demoapi.example/")
                    {
                        productID = 1;
                        GroupID = 1;
                        IndustryID = 1;
                        LeadHolderID = 1;
                        LeadSourceID = 2;
                        StageID = 1;
                        StatusID = 1;
                    }
                    else
                    {
                        productID = 2;
                        GroupID = 1;
                        IndustryID = 1;
                        LeadHolderID = 15;
                        LeadSourceID = 2;
                        StageID = 1;
                        StatusID = 1;
                    }
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Info("Exception", "Message" + ex.Message);
                }
                try
                {
                    // Authentication travels as the session's login token inside the request body.
                    // int.Parse on the stored user and organization IDs throws on non-numeric
                    // text, which lands in the catch below as an ordinary failure.
                    UpdateSaleLeadRqstMdl request = new UpdateSaleLeadRqstMdl()
                    {
                        LoginToken = session.GetLoginToken(),
                        Address1 = "SP_Add1",
                        Address2 = "",
                        Address3 = "",
                        AttachmentFileData = byt,
                        AttachmentName = fname,
                        AttachmentShareCode = "",
                        AttachmentSize = "",
                        AttachmentStorageName = "",
                        City = "SP_City",
                        Company = "",
                        ContactName = _List.A_name,
                        Custom1 = "",
                        Custom2 = "",
                        Description = cmmnts.Text,
                        Designation = "",
                        DueDate = dueDate1 + " 23:59:59",
                        Email = mail.Text,
                        GroupID = GroupID,
                        IndustryID = IndustryID,
                        LeadDate = LeadDate,
                        LeadHolderID = LeadHolderID,
                        LeadOwnerID = int.Parse(session.GetUserID()),
                        LeadSourceID = LeadSourceID,
                        LogIP = "",
                        Mobile = _List.A_mobile,
                        OrganizationID = int.Parse(session.GetOrgID()),
                        Phone = "",
                        Pincode = 123456,
                        ProductID = productID,
                        SaleLeadID = -1,
                        StageID = StageID,
                        StatusID = StatusID,
                        Website = ""
                    };
                    using AlraTorClient Rclient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential())
                    {
                    };
                    // .Result blocks this background thread until the call ends; a failure arrives
                    // wrapped in an AggregateException, which is why the catch looks at
                    // GetBaseException.
                    UpdateSaleLeadRspnMdl result = Rclient.Sales.UpdateSaleLeadWithHttpMessagesAsync(request).Result.Body;
                    LeadStatus = result.Response;
                }
                catch (Exception ex)
                {
                    // Both flags are static, so OnPostExecute on the UI thread sees them.
                    Error_Str = ex.Message;
                    errored = true;
                    // errored1 flags a timeout by exact message match only, on the exception that
                    // .Result wraps; every branch below shows the same Error_Str.
                    if (ex.GetBaseException().Message.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    System.Console.WriteLine("Error : " + ex);
                }
                return "";
            }
            protected override void OnPostExecute(string result)
            {
                // Runs on the UI thread after RunInBackground, so dismissing the dialog and
                // showing toasts is allowed here.
                PD.Dismiss();
                if (!errored)
                {
                    try
                    {
                        // Only an exact "OK" counts as success; then this screen is replaced by
                        // the Spare screen with the saved user values as extras.
                        if (LeadStatus == "OK")
                        {
                            Toast.MakeText(mActivity, "Lead added successfully", ToastLength.Short).Show();
                            Intent intent = new Intent(mActivity, typeof(Spare));
                            intent.PutExtra("usermail", usermail);
                            intent.PutExtra("password", password);
                            intent.PutExtra("userid", userid);
                            intent.PutExtra("username", username);
                            mActivity.StartActivity(intent);
                            mActivity.Finish();
                        }
                        else
                        {
                            Toast.MakeText(mActivity, LeadStatus, ToastLength.Short).Show();
                        }
                    }
                    catch (Exception ex)
                    {
                        Error_Str = ex.Message;
                        System.Console.WriteLine("Error : " + ex);
                        Toast.MakeText(mActivity, "Error : " + ex.Message, ToastLength.Short).Show();
                    }
                }
                else
                {
                    // The connectivity check comes first, so a timeout while offline takes this
                    // branch.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Short).Show();
                    }
                }
                // Resetting the shared flags here keeps one failure from marking the next upload
                // as failed.
                errored = false;
                errored1 = false;
            }
        }
    }
    /// <summary>
    /// Credentials with no overrides, so the client adds nothing to each request; identity comes
    /// from the LoginToken in the request body.
    /// </summary>
    public class AnonymousCredential : ServiceClientCredentials { }
}
