/*
 * Shows a list of service leads for a date range, lets the user change that range through a filter
 * dialog, and opens other screens from the drawer, the toolbar menu and the floating button.
 * OnCreate copies the login details from the session into static fields and starts an
 * AsyncGetSaleLeadList for today only. That task sends the request through the AlraTorClient on a
 * background thread, turns the reply into a DataSet and copies each lead's columns into parallel
 * static arrays. OnPostExecute then builds a SaleLeadListAdapter from those arrays through
 * GetSearchResults. The filter dialog and the two date pickers share the S_date/E_date and
 * sDate/eDate fields, and its Filter button starts a fresh load with them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Newtonsoft.Json;
using AlraTor;
using AlraTor.Models;
using quaneno.Adapter;
using AbsListView = Android.Widget.AbsListView;
using Activity = Android.App.Activity;
using AlertDialog = Android.App.AlertDialog;
using Button = Android.Widget.Button;
using Context = Android.Content.Context;
using Intent = Android.Content.Intent;
using Fragment = Android.App.Fragment;
using ListView = Android.Widget.ListView;
using ProgressDialog = Android.App.ProgressDialog;
using Toast = Android.Widget.Toast;

namespace quaneno
{
    /// <summary>
    /// Portrait only, so turning the device does not recreate the activity while a load is running.
    /// </summary>
    [Activity(Label = "Service", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]

    public class SaleLead : AppCompatActivity, Android.Support.Design.Widget.NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// The background load sets these when a request fails, and OnPostExecute reads them.
        /// errored1 marks the failures taken as timeouts.
        /// </summary>
        public static bool errored = false;
        public static bool errored1 = false;
        /// <summary>
        /// One progress dialog shared by every load. OnPreExecute creates a new one only when none
        /// is showing, and OnPostExecute dismisses it.
        /// </summary>
        public static ProgressDialog PD;
        /// <summary>
        /// Parallel arrays: entry i of each one describes the same lead row. Each load replaces all
        /// six with arrays of row_count entries, and GetSearchResults reads them back by index.
        /// </summary>
        public static string[] JobID = new string[] { };
        public static string[] C_Name = new string[] { };
        public static string[] D_Date = new string[] { };
        public static string[] Job_Date = new string[] { };
        public static string[] Reg_no = new string[] { };
        public static string[] Cust_no = new string[] { };
        public static bool isScrolling = false;
        private FloatingActionButton fabBtnSer;
        private FloatingActionButton fabBtnSls;
        private FloatingActionButton fabBtnSpre;
        private FloatingActionButton fabBtnPlus;
        public static SessionManager session;
        public static SaleLeadListAdapter adapter;
        public static SaleLeadListAdapter ListAdapter;
        /// <summary>
        /// Login details copied from the session in OnCreate. They are sent with each load and
        /// passed on in the intents this screen starts.
        /// </summary>
        public static string usermail, password, userid, username, mobileno, orgid;
        public static ListView listv;
        public static string LeadStatus;
        
        /// <summary>
        /// Holds the last parsed reply. The total count is read from table 0 and the lead rows from
        /// table 1.
        /// </summary>
        public static DataSet ds = new DataSet();
        /// <summary>
        /// Set to 0 before each load, then read from table 0 of ds. It sizes the parallel arrays
        /// and is the total shown in the "(x of y)" toast.
        /// </summary>
        public static int row_count = 0;
        public static string dueDate1;
        public static string u_group = "";

        /// <summary>
        /// Sent as the request's StartPage on every load.
        /// </summary>
        public static int StartPage = 1;
        public static int PageSize = 10;
        public static EditText name, reg_no, mobile, odo_meter, mail;
        public static EditText pAdd1, pAdd2, pAdd3, dAdd1, dAdd2, dAdd3, pPinCode, pCity, dPinCode, dCity;
        public static CheckBox isPickup, isDelivery, isSame;
        /// <summary>
        /// The date fields of the filter dialog, reassigned each time CreateFilterDialog builds
        /// one. The date-set handlers write into the pair built last.
        /// </summary>
        public static TextView frm_date, to_date;
        /// <summary>
        /// The chosen range is held twice: as DateTime to seed the pickers, and as "dd-MMM-yyyy"
        /// text for the request. For example, day 5 of March becomes "05-Mar-" followed by the
        /// four-digit year.
        /// </summary>
        public static System.DateTime S_date, E_date;
        public static string sDate, eDate;
        /// <summary>
        /// Both point at the instance that ran OnCreate last. The menu handlers and the floating
        /// button start activities through mActivity.
        /// </summary>
        public static Activity mActivity;
        public static SaleLead sale;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ActivitySaleLead);
            //Toolbar will now take on default Action Bar characteristics
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            // The session has to exist before u_group and the credentials are read from it. The
            // background task also reads the login token through this same static field.
            session = new SessionManager(this);
            mActivity = this;
            sale = this;
            u_group = session.GetUserGroup();
            
            listv = FindViewById<ListView>(Resource.Id.listv);

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle ties the toolbar's drawer icon to the drawer. SyncState sets the icon to
            // match whether the drawer is currently open or closed.
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(
                this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();

            Android.Support.Design.Widget.NavigationView navigationView = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);
            fabBtnPlus = (FloatingActionButton)FindViewById(Resource.Id.fabPlus);
            fabBtnSer = (FloatingActionButton)FindViewById(Resource.Id.fabSer);
            fabBtnSpre = (FloatingActionButton)FindViewById(Resource.Id.fabPre);
            fabBtnSls = (FloatingActionButton)FindViewById(Resource.Id.fabSls);
            // The plus button is raised above the others and is the only one left visible; the
            // other three are hidden.
            fabBtnPlus.BringToFront();
            // Finishing here means that going back from AddService does not return to this list.
            fabBtnPlus.Click += delegate
            {
                mActivity.StartActivity(new Intent(mActivity, typeof(AddService)));
                mActivity.Finish();
            };
            fabBtnPlus.Visibility = ViewStates.Visible;
            fabBtnSer.Visibility = ViewStates.Invisible;
            fabBtnSpre.Visibility = ViewStates.Invisible;
            fabBtnSls.Visibility = ViewStates.Invisible;

            // e.Position indexes the adapter's current list. A click that arrives before the first
            // load has set adapter throws, and the exception is only logged. The LeadId extra
            // carries the clicked lead's JobID as text.
            listv.ItemClick += (sender, e) =>
            {
                try
                {
                    Collection.SaleLeadList model = adapter.Get_Lists()[e.Position];
                    Intent i = new Intent(this, typeof(UpdateService));
                    i.PutExtra("usermail", usermail);
                    i.PutExtra("password", password);
                    i.PutExtra("userid", userid);
                    i.PutExtra("LeadId", model.JobID.ToString());
                    i.PutExtra("username", username);
                    StartActivity(i);
                }
                catch (Exception ex)
                {
                    Log.Info("Exception", "Message" + ex.Message);
                }
            };
            // These values are read after the click handler is attached but before any click can
            // reach it, so the extras that handler sends are filled.
            usermail = session.GetUserEmail();
            password = session.GetUserPassword();
            userid = session.GetUserID();
            username = session.GetUserName();
            orgid = session.GetOrgID();
            // Both ends start at today, so the first load and the first display of the filter
            // dialog cover a single day.
            S_date = System.DateTime.Today;
            E_date = System.DateTime.Today;
            sDate = S_date.ToString("dd-MMM-yyyy");
            eDate = E_date.ToString("dd-MMM-yyyy");
            View headerView = navigationView.GetHeaderView(0);
            TextView uname = headerView.FindViewById<TextView>(Resource.Id.emailandname);
            TextView emailtextView = headerView.FindViewById<TextView>(Resource.Id.emailid1);
            uname.Text = username;
            emailtextView.Text = usermail;
            // Started last because the task and its OnPostExecute read the session, the list view
            // and the credentials set above.
            AsyncGetSaleLeadList asyncGetSaleLeadList = new AsyncGetSaleLeadList(mActivity, usermail,  password, sDate,eDate);
            asyncGetSaleLeadList.Execute();
        }

        /// <summary>
        /// Builds one SaleLeadList for each index from 0 to limit - 1 out of the parallel arrays; a
        /// limit of 0 gives an empty list. JobID goes through Convert.ToInt32, so a non-numeric
        /// LeadID throws FormatException, while a null one becomes 0.
        /// </summary>
        public static List<Collection.SaleLeadList> GetSearchResults(int limit)
        {
            var saleleadlist = new List<Collection.SaleLeadList>();
            for (int j = 0; j < limit; j++)
            {
                var saleleadlist1 = new Collection.SaleLeadList { JobID = Convert.ToInt32(JobID[j]), A_name = C_Name[j], A_dueDate = D_Date[j], A_leadDate = Job_Date[j], A_regno=Reg_no[j], A_mobile = Cust_no[j] };

                saleleadlist.Add(saleleadlist1);
            }

            return saleleadlist;
        }

        /// <summary>
        /// Android calls this the first time ShowDialog is used with a given id. Id 1 gives the
        /// start-date picker, id 2 the end-date picker, and any other id returns null. Android
        /// keeps and reuses a managed dialog per id, so later openings show the picker as first
        /// built and do not reread S_date or E_date.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            if (id == 1)
            {
                // DatePickerDialog counts months from 0 while DateTime counts from 1, hence Month
                // - 1: March, month 3, is passed as 2.
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet, S_date.Year, (S_date.Month) - 1, S_date.Day);
                dialog.DatePicker.DateTime = S_date;
                return dialog;
            }
            else if (id == 2)
            {
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet1, E_date.Year, (E_date.Month) - 1, E_date.Day);
                dialog.DatePicker.DateTime = E_date;
                return dialog;
            }
            return null;
        }
        /// <summary>
        /// Updates S_date, the visible field and the request text together so the three stay equal.
        /// frm_date must already have been set by CreateFilterDialog.
        /// </summary>
        private void HandleDateSet(Object sender, DatePickerDialog.DateSetEventArgs e)
        {
            System.DateTime selectedTime = e.Date;
            S_date = selectedTime;
            frm_date.Text = S_date.ToString("dd-MMM-yyyy");
            sDate = frm_date.Text;
        }
        /// <summary>
        /// Does the same for the end date, keeping E_date, to_date and eDate equal.
        /// </summary>
        private void HandleDateSet1(Object sender, DatePickerDialog.DateSetEventArgs e)
        {
            System.DateTime selectedTime = e.Date;
            E_date = selectedTime;
            to_date.Text = E_date.ToString("dd-MMM-yyyy");
            eDate = to_date.Text;

        }

        /// <summary>
        /// Builds the dialog, shows it and returns it already showing. The fields are refilled from
        /// S_date and E_date so they open with the current range. The buttons are created with null
        /// handlers, and their Click events are attached after Show because GetButton returns null
        /// until the dialog is shown. Handling Click on the button itself also stops a tap from
        /// closing the dialog on its own, so Filter closes it only after the load has started.
        /// </summary>
        public global::Android.App.Dialog CreateFilterDialog(Activity activity)
        {

            AlertDialog.Builder builder = new AlertDialog.Builder(activity);
            LayoutInflater inflater = activity.LayoutInflater;
            View view = inflater.Inflate(Resource.Layout.ReportFilter, null);
            builder.SetTitle("Report Filter");
            if (view != null)
            {
                frm_date = (TextView)view.FindViewById(Resource.Id.etStartDate1);
                to_date = (TextView)view.FindViewById(Resource.Id.etEndDate1);
                // Not focusable, so a tap raises Click and opens a picker instead of the keyboard.
                frm_date.Focusable = false;
                to_date.Focusable = false;

                frm_date.Click += delegate
                {
                    ShowDialog(1);
                };
                frm_date.Text = S_date.ToString("dd-MMM-yyyy");
                sDate = frm_date.Text;
                to_date.Click += delegate
                {
                    ShowDialog(2);
                };
                to_date.Text = E_date.ToString("dd-MMM-yyyy");
                eDate = to_date.Text;
                builder.SetView(view);
                // Not cancelable, so back or a tap outside does not close the dialog; only the two
                // buttons do.
                builder.SetCancelable(false);
                builder.SetPositiveButton("Filter", (EventHandler<DialogClickEventArgs>)null);
                builder.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
            }
            AlertDialog dialog1 = builder.Create();
            dialog1.Show();
            Button positive = dialog1.GetButton((int)DialogButtonType.Positive);
            Button negative = dialog1.GetButton((int)DialogButtonType.Negative);
            // Do something when the positive button has been clicked
            positive.Click += (sender, args) =>
            {
                try
                {
                    if (frm_date.Text.Length == 0)
                    {
                        frm_date.Text = "";
                    }
                    // The range is read from the fields, which the date-set handlers keep equal to
                    // sDate and eDate. The new task gets this activity as its context.
                    sDate = frm_date.Text; eDate = to_date.Text;
                    AsyncGetSaleLeadList asyncGetSaleLeadList = new AsyncGetSaleLeadList(this, usermail, password, sDate, eDate);
                    asyncGetSaleLeadList.Execute();
                    dialog1.Dismiss();
                }
                catch (Exception e)
                {
                    // Errors here are only written to the console, and the dialog stays open.
                    Console.WriteLine("Error : " + e.Message);
                }
            };
            // Do something when the negative button has been clicked
            negative.Click += (sender, args) => { 
                dialog1.Dismiss(); 
            };
            return dialog1;
        }

        /// <summary>
        /// Does the same thing as the plus button's click handler.
        /// </summary>
        private void FabOnClick(object sender, EventArgs eventArgs)
        {
            mActivity.StartActivity(new Intent(mActivity, typeof(AddService)));
            mActivity.Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_service, menu);
            
            return true;
        }
        /// <summary>
        /// Filter opens the range dialog, and home and about each open their screen and finish this
        /// one. The logout branch clears the session, finishes, opens the login page, then falls
        /// through to the base call instead of returning true.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                int id = item.ItemId;
                if (id == Resource.Id.menu_filter)
                {
                    Dialog dialog = CreateFilterDialog(this);
                    dialog.Show();
                    return true;
                }
                else if (id == Resource.Id.menu_home)
                {
                    StartActivity(new Intent(this, typeof(AddService)));
                    Finish();
                    return true;
                }
                else if (id == Resource.Id.menu_about)
                {
                    mActivity.StartActivity(new Intent(mActivity, typeof(AboutUs)));
                    mActivity.Finish();
                    return true;
                }
                else if (id == Resource.Id.menu_logout)
                {
                    Intent i = new Intent(this, typeof(LoginPage));
                    session.Logout();
                    Finish();
                    StartActivity(i);
                }

            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }

            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Each drawer item starts one screen. The first five pass the login details as extras;
        /// feedback, booking and sign out start their screen without extras. Sign out also clears
        /// the session and finishes this activity. Every path then closes the drawer and returns
        /// true to mark the item as handled.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == Resource.Id.nav_topform)
            {
                Intent nxtact = new Intent(this, typeof(MainActivity));
                nxtact.PutExtra("usermail", usermail);
                nxtact.PutExtra("password", password);
                nxtact.PutExtra("userid", userid);
                nxtact.PutExtra("username", username);
                nxtact.PutExtra("mobileno", mobileno);
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_history)
            {
                Intent nxtact = new Intent(this, typeof(SaleProductList));
                nxtact.PutExtra("usermail", usermail);
                nxtact.PutExtra("password", password);
                nxtact.PutExtra("userid", userid);
                nxtact.PutExtra("username", username);
                nxtact.PutExtra("mobileno", mobileno);
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_combo)
            {
                // Starts a new SaleLead on top of this one without finishing the current instance.
                Intent nxtact = new Intent(this, typeof(SaleLead));
                nxtact.PutExtra("usermail", usermail);
                nxtact.PutExtra("password", password);
                nxtact.PutExtra("userid", userid);
                nxtact.PutExtra("username", username);
                nxtact.PutExtra("mobileno", mobileno);
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_revenue_report)
            {
                Intent nxtact = new Intent(this, typeof(Spare));
                nxtact.PutExtra("usermail", usermail);
                nxtact.PutExtra("password", password);
                nxtact.PutExtra("userid", userid);
                nxtact.PutExtra("username", username);
                nxtact.PutExtra("mobileno", mobileno);
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_camera)
            {
                Intent nxtact = new Intent(this, typeof(Complaint));
                nxtact.PutExtra("usermail", usermail);
                nxtact.PutExtra("password", password);
                nxtact.PutExtra("userid", userid);
                nxtact.PutExtra("username", username);
                nxtact.PutExtra("mobileno", mobileno);
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_notification)
            {
                Intent nxtact = new Intent(this, typeof(Feedback));
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_schedule)
            {
                Intent nxtact = new Intent(this, typeof(BookingList));
                StartActivity(nxtact);
            }
            else if (id == Resource.Id.nav_Signout)
            {
                Intent nxtact = new Intent(this, typeof(LoginPage));
                session.Logout();
                StartActivity(nxtact);
                Finish();
            }
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            drawer.CloseDrawer(GravityCompat.Start);
            return true;
        }

        /// <summary>
        /// Back always opens MainActivity and finishes this screen, rather than returning to
        /// whatever screen came before.
        /// </summary>
        public override void OnBackPressed() {
            StartActivity(new Intent(this, typeof(MainActivity)));
            Finish();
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
        /// Loads the lead list off the UI thread. OnPreExecute runs on the UI thread and shows the
        /// progress dialog. RunInBackground sends the request and fills the static arrays.
        /// OnPostExecute, back on the UI thread, builds the adapter and reports the outcome. Every
        /// result is written to the outer class's static fields.
        /// </summary>
        private class AsyncGetSaleLeadList : Android.OS.AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            private string Error_Str;
            private string s_date;
            private string e_date;


            /// <summary>
            /// Inside the task these copies hide the outer static fields with the same names.
            /// usermail is passed on to the adapter.
            /// </summary>
            private readonly string usermail = "";
            private readonly string password = "";
            /// <summary>
            /// The LeadOwner value sent with the request, chosen from the user group in
            /// RunInBackground.
            /// </summary>
            private string owner = "";

            public AsyncGetSaleLeadList(Activity activity, string usermail1, string password1, string start_date, string end_date)
            {
                mActivity = activity;
                usermail = usermail1;
                s_date = start_date;
                e_date = end_date;
                password = password1;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // Reset first, so a load that fails before reading the count reports 0 in the
                // toast.
                row_count = 0;
                // The check stops a second load from opening a second dialog while one is already
                // showing.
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
                try
                {

                    // Only the group named here sends the user's name as LeadOwner; any other
                    // group sends an empty owner.
                    if (u_group == "RalrevexAndroidUser")
                    {
                        owner = username;
                    }
                    else
                    {
                        owner = "";
                    }

                    // The client is disposed when the try block ends. The session's login token
                    // travels inside the request body.
                    using var swaggerClient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());

                    // Asks for up to 1000 leads of page StartPage, sorted by LeadID in descending
                    // order. The range comes from s_date and e_date, and the other text filters
                    // are sent empty.
                    var request = new GetSaleLeadList1RqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        PageSize = 1000,
                        StartPage = StartPage,
                        StartDate = s_date,
                        EndDate = e_date,
                        Email = "",
                        Assigned = "",
                        LeadOwner = owner,
                        City = "",
                        Company = "",
                        ContactName = "",
                        GroupName = "",
                        Mobile = "",
                        Order = "desc",
                        OrganizationName = "Ralrevex",
                        Product = "",
                        Sort = "LeadID",
                        Status="",
                        LeadSource="Service"
                    };

                    // Result blocks this background thread until the call ends. A failure arrives
                    // wrapped in an AggregateException, which is why both catch clauses look at
                    // GetBaseException.
                    var responce = swaggerClient.Sales.GetSaleLeadList1WithHttpMessagesAsync(request).Result;

                    var rspn = responce.Body;

                    // Newtonsoft turns each array property of the JSON object into one DataTable,
                    // in order, so the layout of the reply decides which table is 0 and which is
                    // 1. The XML dump only goes to the console.
                    ds = JsonConvert.DeserializeObject<DataSet>(rspn.Data.ToString());
                    Console.WriteLine("XML : " + ds.GetXml());
                    row_count = DataFun.GetIntegerFromDataTable(ds, 0, 0, 1);
                    // All six arrays are replaced together with row_count entries each, so their
                    // lengths stay equal. If the loop throws, the remaining entries stay null.
                    JobID = new string[row_count];
                    C_Name = new string[row_count];
                    D_Date = new string[row_count];
                    Job_Date = new string[row_count];
                    Reg_no = new string[row_count];
                    Cust_no = new string[row_count];
                    for (int i = 0; i < row_count; i++)
                    {
                        // Custom1 fills Reg_no and Mobile fills Cust_no. The entries stay as text
                        // here, and GetSearchResults converts only JobID.
                        JobID[i] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadID");
                        C_Name[i] = DataFun.GetStringFromDataTable(ds, 1, i, "ContactName");
                        Reg_no[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Custom1");
                        Cust_no[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Mobile");
                        // If a DueDate or LeadDate fails to parse, the error is only logged and
                        // the row keeps the text as read; each date is read on its own, so a bad
                        // DueDate does not leave LeadDate unread.
                        try
                        {
                            D_Date[i] = DataFun.GetStringFromDataTable(ds, 1, i, "DueDate");
                            DateTime result = DateTime.Parse(D_Date[i]);
                            // A parsed value is rewritten in the same dd-MMM-yyyy form that the
                            // filter fields use.
                            D_Date[i] = result.ToString("dd-MMM-yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Info("Exception", "Message" + ex.Message);
                        }
                        try
                        {
                            Job_Date[i] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadDate");
                            DateTime result1 = DateTime.Parse(Job_Date[i]);
                            Job_Date[i] = result1.ToString("dd-MMM-yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Info("Exception", "Message" + ex.Message);
                        }
                    }

                }
                catch (Exception e) when (e.GetBaseException() is Java.Net.SocketTimeoutException)
                {
                    // Keeps the outer message and sets both flags when the root cause is a socket
                    // timeout.
                    Error_Str = e.Message;
                    errored = true;
                    errored1 = true;
                    Console.WriteLine("Error : " + e);
                }
                catch (Exception e)
                {
                    // For any other failure the innermost message is kept, and it becomes the
                    // toast text.
                    Error_Str = e.GetBaseException().Message;
                    errored = true;
                    // The timeout flag is set only when the message of the exception that .Result
                    // wraps matches this text exactly.
                    if(Error_Str.Equals("The request timed out")){
                        errored1 = true;
                    }
                    Console.WriteLine("Error : " + e);
                }
                // The return value goes unused; results travel only through the static fields.
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                // The progress dialog is dismissed before any adapter or toast work.
                PD.Dismiss();
                if (!errored && ds.Tables.Count != 0)
                {
                    // The list is built from the row count of table 1, not from row_count.
                    // GetSearchResults indexes the arrays filled in RunInBackground, which are
                    // sized by row_count, so the two counts have to agree or the indexing runs
                    // past the end; a failed load, which can leave ds new and the arrays old,
                    // keeps the previous list.
                    adapter = new SaleLeadListAdapter(mActivity, Resource.Layout.sale_lead_row, usermail, password, GetSearchResults(ds.Tables[1].Rows.Count));
                    listv.Adapter = adapter;
                }
                // On success the toast shows the listed rows against the count from table 0. For
                // example, 10 listed out of 25 gives "(10 of 25)".
                if (errored != true)
                {
                    try
                    {
                        // The count checks the lead rows in table 1; table 0, the summary table,
                        // can hold its count row even when no lead matched.
                        if (DataFun.DataTableRowsCount(ds, 1) == 0)
                        {
                            Toast.MakeText(mActivity, "No data to display", ToastLength.Long).Show();
                        }
                        else
                        {
                            // listv.Count is the number of items in the list view's current
                            // adapter.
                            Toast.MakeText(mActivity, "(" + listv.Count + " of " + row_count + ")", ToastLength.Short).Show();
                        }
                    }
                    catch (Exception ex)
                    {
                        Error_Str = ex.Message;
                        Console.WriteLine("Error : " + ex);
                        Toast.MakeText(mActivity, "Error : " + ex.Message, ToastLength.Long).Show();
                    }
                }

                else
                {
                    // On failure the same error text is shown whether or not the device is online,
                    // whichever flag is set.
                    if (GlobalClass.IsConnectingToInternet(mActivity))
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
                // Both flags are static, so clearing them here stops one failure from marking the
                // next load as failed.
                errored = false; errored1 = false;
            }
        }
    }
}
