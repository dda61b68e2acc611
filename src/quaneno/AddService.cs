/*
 * Collects a vehicle service booking from a form and submits it to a remote API as a new sales
 * lead. OnCreate binds the widgets into static fields, wires checkboxes that show or hide the
 * pickup and delivery address fields, sets the due date to today, and validates the form when the
 * submit button is tapped. A valid form starts AsyncUpdateSaleLeadList, which reads the static
 * widgets and session values on a background thread, builds the request and stores the reply text
 * in LeadStatus. OnPostExecute then reads LeadStatus and the static error flags, shows a toast,
 * and on an "OK" reply returns to the SaleLead screen.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Rest;
using quaneno.Collection;
using quaneno.Adapter;
using AlraTor;
using AlraTor.Models;
using System;
using System.Data;

namespace quaneno
{
    /// <summary>
    /// Screen for entering one booking; it is locked to portrait and is not a launcher entry. Its
    /// fields are static, so the background task and the handlers reach the widgets and session
    /// data of the most recently created instance.
    /// </summary>
    [Activity(Label = "Add Service", Icon = "@drawable/logoicon", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class AddService : Activity
    {
        /// <summary>
        /// Set by the background task when the request throws; OnPostExecute reads it and resets it
        /// to false.
        /// </summary>
        public static bool errored = false;
        /// <summary>
        /// Set alongside errored only when the innermost exception message is exactly "The request
        /// timed out".
        /// </summary>
        public static bool errored1 = false;
        /// <summary>
        /// Progress dialog shared by every task run; OnPreExecute creates it and OnPostExecute
        /// dismisses it.
        /// </summary>
        public static ProgressDialog PD;
        public static bool isScrolling = false;
        public static DataSet ds = new DataSet();
        public static SessionManager session;
        public static int row_count = 0;
        public static string u_group = "";
        public static SaleLeadListAdapter adapter;
        public static SaleLeadListAdapter ListAdapter;

        public static string usermail, password, userid, username, mobileno, orgid;
        public static ListView listv;
        /// <summary>
        /// Response text from the API; OnPostExecute treats "OK" as success.
        /// </summary>
        public static string LeadStatus;

        public static EditText name, reg_no, mobile, odo_meter, mail, pAdd1, pAdd2, pAdd3, dAdd1, dAdd2, dAdd3, pPinCode, pCity, dPinCode, dCity;
        public static CheckBox isPickup, isDelivery, isSame;
        public static TextView duedate;
        /// <summary>
        /// Due date text in dd-MMM-yyyy form; the request sends this value, not the TextView's
        /// text.
        /// </summary>
        public static string dueDate1;
        /// <summary>
        /// Date the picker opens on; it is updated whenever a date is chosen.
        /// </summary>
        public static DateTime _date;

        /// <summary>
        /// Current instance, used as the context for toasts raised from the click handlers.
        /// </summary>
        public static Activity activity;

        public static Button update_btn;
        /// <summary>
        /// Order matters here. The widgets must be bound before any handler or visibility call
        /// touches them, and the session values must be read before the task starts, because the
        /// task reads them from the static fields.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_add_service);
            session = new SessionManager(this);
            activity = this;
            name = (EditText)FindViewById(Resource.Id.name);
            reg_no = (EditText)FindViewById(Resource.Id.reg_no);

            odo_meter = (EditText)FindViewById(Resource.Id.odometer);


            mobile = (EditText)FindViewById(Resource.Id.mobile);
            mail = (EditText)FindViewById(Resource.Id.mail);

            duedate = (TextView)FindViewById(Resource.Id.duedate);
            pAdd1 = (EditText)FindViewById(Resource.Id.pAdd1);
            pAdd2 = (EditText)FindViewById(Resource.Id.pAdd2);
            pAdd3 = (EditText)FindViewById(Resource.Id.pAdd3);
            dAdd1 = (EditText)FindViewById(Resource.Id.dAdd1);
            dAdd2 = (EditText)FindViewById(Resource.Id.dAdd2);
            dAdd3 = (EditText)FindViewById(Resource.Id.dAdd3);
            pCity = (EditText)FindViewById(Resource.Id.pCity);

            pPinCode = (EditText)FindViewById(Resource.Id.pPinCode);
            dCity = (EditText)FindViewById(Resource.Id.dCity);
            dPinCode = (EditText)FindViewById(Resource.Id.dPinCode);

            update_btn = (Button)FindViewById(Resource.Id.update_btn);

            isPickup = (CheckBox)FindViewById(Resource.Id.isPickup);
            isDelivery = (CheckBox)FindViewById(Resource.Id.isDelivery);
            isSame = (CheckBox)FindViewById(Resource.Id.isSame);

            // Cached from the session. The usermail and password go to the task constructor, and
            // usermail, password, userid and username are forwarded as extras to SaleLead after a
            // successful submission.
            usermail = session.GetUserEmail();
            password = session.GetUserPassword();
            userid = session.GetUserID();
            username = session.GetUserName();
            orgid = session.GetOrgID();

            // Each label in the array gets a red asterisk appended through HTML to mark it as
            // required, with the label's existing text kept in front of it.
            TextView[] tvs = { FindViewById<TextView>(Resource.Id.mobileLbl) };
            foreach (TextView tv in tvs)
            {
                string lbl_txt = tv.Text;
                string Mandatory = "<font color='#EE0000'> * </font>";
                ISpanned text_txt = Html.FromHtml(lbl_txt + Mandatory);
                tv.TextFormatted = text_txt;
            }
            // All address fields and the same-address box start hidden; the checkbox handlers
            // below reveal them.
            pAdd1.Visibility = ViewStates.Gone;
            pAdd2.Visibility = ViewStates.Gone;
            pAdd3.Visibility = ViewStates.Gone;
            dAdd1.Visibility = ViewStates.Gone;
            dAdd2.Visibility = ViewStates.Gone;
            dAdd3.Visibility = ViewStates.Gone;
            pCity.Visibility = ViewStates.Gone;
            pPinCode.Visibility = ViewStates.Gone;
            dCity.Visibility = ViewStates.Gone;
            dPinCode.Visibility = ViewStates.Gone;
            isSame.Visibility = ViewStates.Gone;

            // Toggles the pickup fields on each click and moves focus to the first pickup line
            // when they are shown. Hiding them leaves any typed text in place, and that text is
            // still sent.
            isPickup.Click += delegate
            {
                try
                {
                    if (isPickup.Checked)
                    {
                        pAdd1.Visibility = ViewStates.Visible;
                        pAdd2.Visibility = ViewStates.Visible;
                        pAdd3.Visibility = ViewStates.Visible;
                        pCity.Visibility = ViewStates.Visible;
                        pPinCode.Visibility = ViewStates.Visible;
                        pAdd1.RequestFocus();
                    }
                    else
                    {
                        pAdd1.Visibility = ViewStates.Gone;
                        pAdd2.Visibility = ViewStates.Gone;
                        pAdd3.Visibility = ViewStates.Gone;
                        pCity.Visibility = ViewStates.Gone;
                        pPinCode.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception ex)
                {
                    Log.Info("Exception", "Message" + ex.Message);
                }
            };

            // The same toggle for the delivery fields; the same-address box is shown and hidden
            // together with them.
            isDelivery.Click += delegate
            {
                try
                {
                    if (isDelivery.Checked)
                    {
                        dAdd1.Visibility = ViewStates.Visible;
                        dAdd2.Visibility = ViewStates.Visible;
                        dAdd3.Visibility = ViewStates.Visible;
                        dCity.Visibility = ViewStates.Visible;
                        dPinCode.Visibility = ViewStates.Visible;
                        isSame.Visibility = ViewStates.Visible;
                        dAdd1.RequestFocus();
                    }
                    else
                    {
                        dAdd1.Visibility = ViewStates.Gone;
                        dAdd2.Visibility = ViewStates.Gone;
                        dAdd3.Visibility = ViewStates.Gone;
                        dCity.Visibility = ViewStates.Gone;
                        dPinCode.Visibility = ViewStates.Gone;
                        isSame.Visibility = ViewStates.Gone;
                    }
                }
                catch (Exception ex)
                {
                    Log.Info("Exception", "Message" + ex.Message);
                }
            };

            // Copies the pickup fields into the delivery fields at the moment of the click, so
            // later edits to the pickup fields are not carried over. Unchecking clears all five
            // delivery fields.
            isSame.Click += delegate
            {
                try
                {
                    if (isSame.Checked)
                    {
                        dAdd1.Text = pAdd1.Text;
                        dAdd2.Text = pAdd2.Text;
                        dAdd3.Text = pAdd3.Text;
                        dCity.Text = pCity.Text;
                        dPinCode.Text = pPinCode.Text;
                    }
                    else
                    {
                        dAdd1.Text = "";
                        dAdd2.Text = "";
                        dAdd3.Text = "";
                        dCity.Text = "";
                        dPinCode.Text = "";
                    }
                }
                catch (Exception ex)
                {
                    Log.Info("Exception", "Message" + ex.Message);
                }
            };

            // Brings visibility in line with the checkboxes' state at this point, in case either
            // one starts checked.
            if (isPickup.Checked)
            {
                pAdd1.Visibility = ViewStates.Visible;
                pAdd2.Visibility = ViewStates.Visible;
                pAdd3.Visibility = ViewStates.Visible;
                pCity.Visibility = ViewStates.Visible;
                pPinCode.Visibility = ViewStates.Visible;
            }
            if (isDelivery.Checked)
            {
                dAdd1.Visibility = ViewStates.Visible;
                dAdd2.Visibility = ViewStates.Visible;
                dAdd3.Visibility = ViewStates.Visible;
                dCity.Visibility = ViewStates.Visible;
                dPinCode.Visibility = ViewStates.Visible;
                isSame.Visibility = ViewStates.Visible;
            }
            duedate.Click += delegate
            {
                // Goes through OnCreateDialog, which does not examine the id. Activity keeps the
                // managed dialog it creates and reuses it on later calls with the same id.
                ShowDialog(0);
            };

            // The date is written in the culture's short format, parsed back, and written again as
            // dd-MMM-yyyy. The field and dueDate1 therefore hold a form with a three-letter month
            // name.
            _date = DateTime.Today; // set this day as default date
            duedate.Text = _date.Date.ToString("d");
            DateTime cconvertedDate = DateTime.Parse(duedate.Text);
            duedate.Text = cconvertedDate.ToString("dd-MMM-yyyy");

            dueDate1 = duedate.Text;
            try
            {
                ActionBar bar = ActionBar;
                Android.App.ActionBarDisplayOptions mask = Android.App.ActionBarDisplayOptions.HomeAsUp;
                // XOR flips the HomeAsUp bit relative to the current options, and passing that
                // same bit as the mask limits SetDisplayOptions to changing that one bit. If the
                // bit was clear, it becomes set.
                Android.App.ActionBarDisplayOptions flags = bar.DisplayOptions ^ mask;

                ActionBar.SetDisplayOptions(flags, mask);

                // From API 14 on, the home icon is reached as the first child of the parent of
                // android.R.id.home. On older versions, an ImageView from this layout gets the
                // arrow instead. Any failure here is only written to the console.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 14)
                {
                    ViewGroup homeView = (ViewGroup)FindViewById(Android.Resource.Id.Home).Parent;
                    ((ImageView)homeView.GetChildAt(0))
                       .SetImageDrawable(
                          Resources.GetDrawable(Resource.Drawable.left_arrow_icon));

                }
                else
                {
                    ((ImageView)FindViewById(Resource.Id.lefttbtn)).SetImageDrawable(Resources.GetDrawable(Resource.Drawable.left_arrow_icon));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error : " + ex);
            }

            // Runs the checks and starts at most one task per tap; every failed check shows a
            // toast and sends nothing.
            update_btn.Click += delegate
            {
                try
                {
                    // The registration number and the mobile (starred) are checked for every
                    // booking. When pickup is checked, this branch submits without looking at any
                    // address field, even if delivery is also checked. Delivery address 1, city
                    // and pincode are required only when delivery is checked and pickup is not.
                    if (reg_no.Text.Length != 0)
                    {
                        // The mobile is checked before any address branch, so an empty mobile
                        // blocks every kind of booking.
                        if (mobile.Text.Length == 0)
                        {
                            Toast.MakeText(activity, "Enter your mobile number", ToastLength.Long).Show();
                        }
                        else if (isPickup.Checked)
                        {
                            // The same SaleLeadList is built in all three submit branches, and it
                            // carries every field whether or not its section is visible.
                            SaleLeadList veh = new SaleLeadList
                            {
                                JobID = 0,
                                A_name = name.Text,
                                A_regno = reg_no.Text,
                                A_pPinCode = pPinCode.Text,
                                A_dAdd1 = dAdd1.Text,
                                A_dAdd2 = dAdd2.Text,
                                A_dAdd3 = dAdd3.Text,
                                A_pAdd1 = pAdd1.Text,
                                A_pAdd2 = pAdd2.Text,
                                A_pAdd3 = pAdd3.Text,
                                A_mail = mail.Text,
                                A_mobile = mobile.Text,
                                A_dueDate = duedate.Text,
                                A_dPinCode = dPinCode.Text,
                                A_dCity = dCity.Text,
                                A_pCity = pCity.Text,
                                A_odo = odo_meter.Text
                            };
                            // The SaleLeadList is passed to the task; the request there takes the
                            // customer's name and mobile from it, the rest from the static fields
                            // and the session.
                            AsyncUpdateSaleLeadList task = new AsyncUpdateSaleLeadList(this, usermail, password, veh);
                            // Execute returns at once; the progress dialog and the outcome arrive
                            // through OnPreExecute and OnPostExecute.
                            task.Execute();
                        }
                        else if (isDelivery.Checked)
                        {
                            // The delivery checks run in this order, so only the first empty field
                            // among address 1, city and pincode is reported.
                            if (dAdd1.Text.Length != 0)
                            {
                                if (dCity.Text.Length != 0)
                                {
                                    if (dPinCode.Text.Length != 0)
                                    {

                                        SaleLeadList veh = new SaleLeadList
                                        {
                                            JobID = 0,
                                            A_name = name.Text,
                                            A_regno = reg_no.Text,
                                            A_pPinCode = pPinCode.Text,
                                            A_dAdd1 = dAdd1.Text,
                                            A_dAdd2 = dAdd2.Text,
                                            A_dAdd3 = dAdd3.Text,
                                            A_pAdd1 = pAdd1.Text,
                                            A_pAdd2 = pAdd2.Text,
                                            A_pAdd3 = pAdd3.Text,
                                            A_mail = mail.Text,
                                            A_mobile = mobile.Text,
                                            A_dueDate = duedate.Text,
                                            A_dPinCode = dPinCode.Text,
                                            A_dCity = dCity.Text,
                                            A_pCity = pCity.Text,
                                            A_odo = odo_meter.Text
                                        };
                                        AsyncUpdateSaleLeadList task = new AsyncUpdateSaleLeadList(this, usermail, password, veh);
                                        task.Execute();
                                    }
                                    else
                                    {
                                        Toast.MakeText(activity, "Enter delivery pincode", ToastLength.Long).Show();
                                    }
                                }
                                else
                                {
                                    Toast.MakeText(activity, "Enter delivery city", ToastLength.Long).Show();
                                }
                            }
                            else
                            {
                                Toast.MakeText(activity, "Enter delivery address 1", ToastLength.Long).Show();
                            }
                        }
                        else
                        {
                            // Neither pickup nor delivery is checked, so only the registration
                            // number and the mobile have been required.
                            SaleLeadList veh = new SaleLeadList
                            {
                                JobID = 0,
                                A_name = name.Text,
                                A_regno = reg_no.Text,
                                A_pPinCode = pPinCode.Text,
                                A_dAdd1 = dAdd1.Text,
                                A_dAdd2 = dAdd2.Text,
                                A_dAdd3 = dAdd3.Text,
                                A_pAdd1 = pAdd1.Text,
                                A_pAdd2 = pAdd2.Text,
                                A_pAdd3 = pAdd3.Text,
                                A_mail = mail.Text,
                                A_mobile = mobile.Text,
                                A_dueDate = duedate.Text,
                                A_dPinCode = dPinCode.Text,
                                A_dCity = dCity.Text,
                                A_pCity = pCity.Text,
                                A_odo = odo_meter.Text
                            };
                            AsyncUpdateSaleLeadList task = new AsyncUpdateSaleLeadList(this, usermail, password, veh);
                            task.Execute();
                        }
                    }
                    else
                    {
                        Toast.MakeText(activity, "Enter your registration number", ToastLength.Long).Show();
                    }
                }
                catch (Exception ex)
                {
                    // Failures in the handler are logged only; the user sees no message.
                    Log.Warn("Exception", "Message" + ex.Message);
                }
            };

        }

        protected override Dialog OnCreateDialog(int id)
        {
            // DatePickerDialog counts months from zero, so month 3 of _date is passed as 2.
            DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet, _date.Year, _date.Month - 1, _date.Day);
            DateTime minDate = new DateTime(1970, 1, 1);
            string strminDate = minDate.Date.ToString("dd.MM.yyyy");

            string date = strminDate;

            DateTime dt = Convert.ToDateTime(date);
            DateTime dt1 = Convert.ToDateTime(strminDate);


            // This is the number of milliseconds from the Unix epoch to the start of today, the
            // form DatePicker.MinDate takes. For example, one day after the epoch would give
            // 86,400,000. The picker therefore offers no day earlier than today.
            long minValue = (long)(DateTime.Now.Date - minDate.Date).TotalMilliseconds;

            dialog.DatePicker.MinDate = minValue;
            return dialog;
        }

        private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Only the date part is formatted below, through the same short-format round trip used
            // in OnCreate.
            _date = e.Date;
            duedate.Text = _date.ToString("d");
            DateTime cconvertedDate = DateTime.Parse(duedate.Text);
            duedate.Text = cconvertedDate.ToString("dd-MMM-yyyy");

            // Keeps the request value in step with the picked date.
            dueDate1 = duedate.Text;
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
        /// Any menu item, including the home arrow, is handled as back navigation and reported as
        /// handled. The base call is reached only if OnBackPressed throws.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                OnBackPressed();
                return true;
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back always opens a new SaleLead screen and closes this one, instead of returning
        /// through the back stack.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                StartActivity(new Intent(this, typeof(SaleLead)));
                Finish();
            }
            catch (Exception e)
            {
                Log.Info("Exception", "Message" + e.Message);
            }
        }
        /// <summary>
        /// Sends the booking on a background thread. The result string is always empty, so state
        /// crosses threads through the outer class's static fields (errored, errored1, LeadStatus,
        /// PD) instead.
        /// </summary>
        private class AsyncUpdateSaleLeadList : AsyncTask<string, string, string>
        {
            private Activity mActivity;
            private readonly SaleLeadList _List;
            private string Error_Str;
            private readonly string umail = "";
            private readonly string pwd = "";
            /// <summary>
            /// Lookup IDs, chosen in RunInBackground according to which API base address is
            /// configured.
            /// </summary>
            int pinc, productID, GroupID, IndustryID, LeadHolderID, LeadSourceID, StageID, StatusID;
            /// <summary>
            /// Pickup and delivery flags, held as the text "1" or "0" and sent in Custom3 and
            /// Custom4.
            /// </summary>
            private string isPic = "0", isDel = "0";
            public AsyncUpdateSaleLeadList(Activity activity, string umail1, string pwd1, SaleLeadList items)
            {
                mActivity = activity;
                umail = umail1;
                pwd = pwd1;
                _List = items;
            }
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // A new non-cancelable dialog is made only when none is showing, so a run started
                // while one is up keeps that dialog.
                if (PD == null || !PD.IsShowing)
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }
            protected override string RunInBackground(params string[] param)
            {
                // The lead date is the current day, while the due date comes from the picker.
                string date1 = DateTime.Now.ToString("dd-MMM-yyyy");

                try
                {
                    if (isPickup.Checked)
                    {
                        isPic = "1";
                    }
                    else
                    {
                        isPic = "0";
                    }
                    if (isDelivery.Checked)
                    {
                        isDel = "1";
                    }
                    else
                    {
                        isDel = "0";
                    }

                    // An empty pickup pincode is sent as 0. Non-numeric text makes int.Parse
                    // throw, which lands in the catch below and counts as an error.
                    if (string.IsNullOrEmpty(pPinCode.Text))
                    {
                        pinc = 0;
                    }
                    else
                    {
                        pinc = int.Parse(pPinCode.Text);
                    }

                    // One particular base address gets product 1 and lead holder 1, and any other
                    // base address gets product 2 and lead holder 14. The remaining IDs are 1 in
                    // both cases.
                    if (GlobalClass.APIPrefix == "http://demoapi.dealer.example/")
                    {
                        productID = 1;
                        GroupID = 1;
                        IndustryID = 1;
                        LeadHolderID = 1;
                        LeadSourceID = 1;
                        StageID = 1;
                        StatusID = 1;
                    }
                    else
                    {
                        productID = 2;
                        GroupID = 1;
                        IndustryID = 1;
                        LeadHolderID = 14;
                        LeadSourceID = 1;
                        StageID = 1;
                        StatusID = 1;
                    }

                    // The pickup address lines, city and pincode fill the standard address fields,
                    // while the delivery lines, pincode and city go into Custom5 to Custom9. The
                    // registration number and odometer go into Custom1 and Custom2. SaleLeadID is
                    // -1, and the session's organization and user IDs are parsed as integers; a
                    // non-numeric session value throws and is reported as an error.
                    UpdateSaleLeadRqstMdl saleLeadReq = new UpdateSaleLeadRqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        OrganizationID = int.Parse(session.GetOrgID()),
                        Address1 = pAdd1.Text,
                        Address2 = pAdd2.Text,
                        Address3 = pAdd3.Text,
                        AttachmentFileData = "",
                        AttachmentName = "",
                        AttachmentShareCode = "",
                        AttachmentSize = "",
                        AttachmentStorageName = "",
                        City = pCity.Text,
                        Company = "",
                        ContactName = _List.A_name,
                        Custom1 = reg_no.Text,
                        Custom2 = odo_meter.Text,
                        Custom3 = isPic,
                        Custom4 = isDel,
                        Custom5 = dAdd1.Text,
                        Custom6 = dAdd2.Text,
                        Custom7 = dAdd3.Text,
                        Custom8 = dPinCode.Text,
                        Custom9 = dCity.Text,
                        Custom10 = "",
                        Description = "",
                        Designation = "",
                        DueDate = dueDate1 + " 23:59:59",
                        Email = mail.Text,
                        GroupID = GroupID,
                        IndustryID = IndustryID,
                        LeadDate = date1,
                        LeadHolderID = LeadHolderID,
                        LeadOwnerID = int.Parse(session.GetUserID()),
                        LeadSourceID = LeadSourceID,
                        LogIP = "",
                        Mobile = _List.A_mobile,
                        ProductID = productID,
                        Phone = "",
                        Pincode = pinc,
                        SaleLeadID = -1,
                        StageID = StageID,
                        StatusID = StatusID,
                        Website = ""
                    };
                    using AlraTorClient ob = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // .Result blocks this background thread until the HTTP call completes, so
                    // OnPostExecute sees either a stored reply or the error flags.
                    var result = ob.Sales.UpdateSaleLeadWithHttpMessagesAsync(saleLeadReq).Result;
                    UpdateSaleLeadRspnMdl rspn = result.Body;
                    // The reply text is kept for OnPostExecute, which compares it with "OK".
                    LeadStatus = rspn.Response;
                }
                catch (Exception ex)
                {
                    // .Result wraps the failure in an AggregateException; its innermost cause
                    // carries the message.
                    Error_Str = ex.GetBaseException().Message;
                    errored = true;
                    // This is an exact, case-sensitive comparison; any other timeout message
                    // leaves errored1 false.
                    if (Error_Str.Equals("The request timed out"))
                    {
                        errored1 = true;
                    }
                    // Logs the outer message, while Error_Str keeps the innermost one for the
                    // toast.
                    Log.Warn("Exception", "Message" + ex.Message);
                }
                return "";
            }
            protected override void OnPostExecute(string result)
            {
                // The shared dialog is dismissed first on every path.
                PD.Dismiss();
                if (!errored)
                {
                    try
                    {
                        // On "OK" this shows a success toast, reopens SaleLead with the cached
                        // credentials as extras, and closes this screen. Any other reply text is
                        // shown to the user as it stands.
                        if (LeadStatus == "OK")
                        {
                            Toast.MakeText(mActivity, "Lead added successfully", ToastLength.Long).Show();
                            Intent myIntent = new Intent(mActivity, typeof(SaleLead));
                            myIntent.PutExtra("usermail", usermail);
                            myIntent.PutExtra("password", password);
                            myIntent.PutExtra("userid", userid);
                            myIntent.PutExtra("username", username);
                            mActivity.StartActivity(myIntent);
                            mActivity.Finish();
                        }
                        else
                        {
                            Toast.MakeText(mActivity, LeadStatus, ToastLength.Long).Show();
                        }
                    }

                    catch (Exception ex)
                    {
                        // An exception while showing the toast or starting SaleLead is caught here
                        // and shown in a toast of its own.
                        Error_Str = ex.Message;
                        Log.Warn("Exception", "Message" + ex.Message);
                        Toast.MakeText(mActivity, "Error : " + ex.Message, ToastLength.Long).Show();
                    }
                }
                else
                {
                    // Whether or not there is a connection, and whether or not the request timed
                    // out, each branch shows Error_Str.
                    if (!GlobalClass.IsConnectingToInternet(mActivity))
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                    else
                    {
                        if (errored1)
                        {
                            Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                        }
                        else
                        {
                            Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                        }
                    }
                }
                // The static flags are cleared here so the next submission starts without a stale
                // error.
                errored = false;
                errored1 = false;
            }
        }
    }
}
