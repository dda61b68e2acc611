/*
 * Lists complaint-type leads owned by the signed-in user for a date range and lets the user filter
 * that range, open an item or move to other screens. OnCreate copies session values into static
 * fields, sets today as both range ends and starts AsynGetComplaintList. That task calls the
 * AlraTor sales API, turns the JSON into a DataSet and copies the total and table 1's rows into
 * static parallel arrays. OnPostExecute then binds a ComplaintAdapter built by GetSearchResults.
 * State is static, so the arrays, the DataSet, the count and the error flags are shared across
 * instances and across runs of the task.
 */
using System;
using System.Data;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Org.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using quaneno.Collection;
using quaneno;
using AlraTor;

namespace quaneno
{
    /// <summary>
    /// Locked to portrait and not a launcher entry, so it is reached only through intents from
    /// other screens.
    /// </summary>
    [Activity(Label = "Complaint", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class Complaint : AppCompatActivity, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// Shared with AsynGetComplaintList, which creates, shows and dismisses it; it is static so
        /// the nested task can reach it without an activity reference.
        /// </summary>
        public static ProgressDialog PD;
        private FloatingActionButton fabBtnSer;
        private FloatingActionButton fabBtnSls;
        private FloatingActionButton fabBtnSpre;
        private FloatingActionButton fabBtnPlus;
        /// <summary>
        /// Set in OnCreate and read by the background task for the login token, so OnCreate must
        /// run before any task starts.
        /// </summary>
        public static SessionManager session;

        /// <summary>
        /// Rebuilt on each OnPostExecute; the item click handler indexes its list, so clicks
        /// resolve against the most recently bound results.
        /// </summary>
        public static ComplaintAdapter adapter;
        /// <summary>
        /// Filled from the session in OnCreate and forwarded as intent extras; mobileno is never
        /// assigned here, so the extras carry whatever it already holds.
        /// </summary>
        public static string usermail, password,userid,username, mobileno,orgid;

        /// <summary>
        /// errored marks that the last background run threw; errored1 additionally marks a timeout.
        /// Both are cleared at the end of OnPostExecute so each run starts clean.
        /// </summary>
        public static bool errored = false;
        public static bool errored1 = false;

        /// <summary>
        /// Parallel arrays: index i in each describes the same lead. They start empty so
        /// GetSearchResults(0) is valid before any load, and the task reallocates them to row_count
        /// each run.
        /// </summary>
        public static string[] CompID = new string[0];
        public static string[] Cust_Name = new string[0];
        public static string[] Due_Date = new string[0];
        public static string[] Job_Date = new string[0];
        public static string[] C_Complaint = new string[0];
        public static string[] Cust_Number = new string[0];

        public static bool isScrolling = false;
        public static ListView listv;

        /// <summary>
        /// Holds the last deserialized response: table 0 carries the total count, table 1 carries
        /// the lead rows.
        /// </summary>
        public static DataSet ds = new DataSet();
        /// <summary>
        /// Total reported by the server (table 0, row 0, column 1), used to size the arrays and
        /// shown as the denominator in the result toast.
        /// </summary>
        public static int row_count = 0;

        public static String u_group = "";
        /// <summary>
        /// Sent as the page number on every request; combined with the fixed page size of 1000 in
        /// the request, only the first 1000 matching leads are fetched.
        /// </summary>
        public static int StartPage = 1;
        public static int PageSize = 10;
        public static string LeadStatus;
        public static string dueDate1;
        public static EditText name, mobile, mail, cmmnts;

        /// <summary>
        /// Created by CreateFilterDialog; the date-set handlers write into them, so they must exist
        /// before the pickers return.
        /// </summary>
        public static TextView frm_date, to_date;
        /// <summary>
        /// S_date and E_date are the picker values; sDate and eDate are the same dates formatted as
        /// dd-MMM-yyyy, which is the form sent to the API.
        /// </summary>
        public static DateTime S_date, E_date;
        public static string sDate, eDate;
        /// <summary>
        /// Static handle to the current instance, used by the add button and the About menu item to
        /// start the next screen and finish this one.
        /// </summary>
        public static Activity mActivity;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {

                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.activity_complaintlist);
                Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                SetSupportActionBar(toolbar);
                session = new SessionManager(this);
                // Stored before the button and list handlers are attached because those handlers
                // use mActivity rather than this.
                mActivity = this;
                listv = FindViewById<ListView>(Resource.Id.idTestList);
                DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
                ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
                drawer.AddDrawerListener(toggle);
                toggle.SyncState();
                NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
                navigationView.SetNavigationItemSelectedListener(this);

                fabBtnPlus = (FloatingActionButton)FindViewById(Resource.Id.fabPlus);
                fabBtnSer = (FloatingActionButton)FindViewById(Resource.Id.fabSer);
                fabBtnSpre = (FloatingActionButton)FindViewById(Resource.Id.fabSpre);
                fabBtnSls = (FloatingActionButton)FindViewById(Resource.Id.fabSls);
                // Raises the add button above the other views so it stays tappable over the list.
                fabBtnPlus.BringToFront();
                fabBtnPlus.Click += delegate
                {
                    mActivity.StartActivity(new Intent(mActivity, typeof(AddComplaint)));
                    mActivity.Finish();
                };
                // Only the add button is shown; the other three floating buttons are found but
                // kept hidden on this screen.
                fabBtnPlus.Visibility = ViewStates.Visible;
                fabBtnSer.Visibility = ViewStates.Invisible;
                fabBtnSpre.Visibility = ViewStates.Invisible;
                fabBtnSls.Visibility = ViewStates.Invisible;



                // The clicked position indexes adapter.GetList(), so a click before the first
                // OnPostExecute hits a null adapter, which the catch logs. The lead id passed on
                // is the item's JobID.
                listv.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
                {
                    try
                    {
                        SaleLeadList itemClicked = adapter.GetList()[e.Position];
                        Intent intent = new Intent(this, typeof(UpdateComplaint));
                        intent.PutExtra("usermail", Complaint.usermail);
                        intent.PutExtra("password", Complaint.password);
                        intent.PutExtra("userid", Complaint.userid);
                        intent.PutExtra("LeadId", itemClicked.JobID.ToString());
                        intent.PutExtra("username", Complaint.username);
                        StartActivity(intent);
                    }
                    catch (Exception ex)
                    {
                        Log.Info("Exception", "Message" + ex.Message);
                    }
                };
                // Read before the load task is built, because the task receives usermail and
                // password and reads username as the lead owner.
                usermail = session.GetUserEmail();
                password = session.GetUserPassword();
                userid = session.GetUserID();
                username = session.GetUserName();

                orgid = session.GetOrgID();
                u_group = session.GetUserGroup();

                // Both ends default to today, so the first load shows only today's complaints.
                S_date = DateTime.Today;
                E_date = DateTime.Today;

                sDate = S_date.ToString("dd-MMM-yyyy");
                eDate = E_date.ToString("dd-MMM-yyyy");

                View headerView = navigationView.GetHeaderView(0);
                TextView username1 = headerView.FindViewById<TextView>(Resource.Id.username);
                TextView usermail1 = headerView.FindViewById<TextView>(Resource.Id.usermail);
                username1.Text = username;
                usermail1.Text = usermail;
                // The first load starts here; the list stays empty until OnPostExecute binds the
                // adapter.
                AsynGetComplaintList asyn = new AsynGetComplaintList(this, usermail, password, sDate, eDate);
                asyn.Execute();
            }
            catch (System.Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
        }
        /// <summary>
        /// Builds up to limit list items from the parallel arrays filled by the background task. If
        /// an index runs past an array or CompID[i] is not a number, the exception is caught and
        /// the items built so far are returned. For example, an empty CompID at index 3 yields a
        /// list of 3 items.
        /// </summary>
        public static List<SaleLeadList> GetSearchResults(int limit)
        {
            List<SaleLeadList> itemList = new List<SaleLeadList>();
            try
            {

                // limit comes from table 1's row count while the arrays are sized by row_count, so
                // the loop can stop early through the catch when the two differ.
                for (int i = 0; i < limit; i++)
                {
                    SaleLeadList item = new SaleLeadList()
                    {
                        JobID = Convert.ToInt32(Complaint.CompID[i]),
                        A_name = (Cust_Name[i]),
                        A_leadDate = (Job_Date[i]),
                        A_mobile = (Cust_Number[i]),
                        A_Description = (C_Complaint[i])

                    };
                    itemList.Add(item);
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
            return itemList;
        }

        /// <summary>
        /// Called through ShowDialog: id 1 opens the start-date picker and id 2 the end-date
        /// picker; any other id yields null.
        /// </summary>
        protected override Android.App.Dialog OnCreateDialog(int id)
        {
            if (id == 1)
            {
                // DatePickerDialog takes a zero-based month, so March (Month 3) is passed as 2.
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet, S_date.Year, S_date.Month - 1, S_date.Day);
                dialog.DatePicker.DateTime = S_date;
                return dialog;
            }
            if (id == 2)
            {
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet1, E_date.Year, E_date.Month - 1, E_date.Day);
                dialog.DatePicker.DateTime = E_date;
                return dialog;
            }
            return null;
        }

        /// <summary>
        /// Stores the chosen start date and writes the formatted text to frm_date and sDate, the
        /// value the filter button later reads.
        /// </summary>
        private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            var currentDate = e.Date;
            S_date = currentDate;
            frm_date.Text = S_date.ToString("dd-MMM-yyyy");
            sDate = frm_date.Text;
        }
        /// <summary>
        /// Same as HandleDateSet but for the end of the range, updating E_date, to_date and eDate.
        /// </summary>
        private void HandleDateSet1(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            var currentDate = e.Date;
            E_date = currentDate;
            to_date.Text = E_date.ToString("dd-MMM-yyyy");
            eDate = to_date.Text;
        }

        /// <summary>
        /// Shows a filter dialog whose two date fields open the pickers, and re-runs the load with
        /// the chosen range when Filter is pressed.
        /// </summary>
        public Dialog CreateFilterDialog(Activity activity)
        {
            var builder = new Android.App.AlertDialog.Builder(activity);

            var inflater = activity.LayoutInflater;
            var dialogview = inflater.Inflate(Resource.Layout.saletype, null);

            builder.SetTitle("Report Filter");

            if (dialogview != null)
            {
                // Assigned to the static fields so the date-set handlers, which run later, can
                // update the same views.
                frm_date = (TextView)dialogview.FindViewById(Resource.Id.fdate2);
                to_date = (TextView)dialogview.FindViewById(Resource.Id.tdate2);
                // Not focusable, so a tap fires Click and opens the picker instead of showing a
                // keyboard.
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

                builder.SetView(dialogview);
                builder.SetCancelable(false);
                // Null listeners create the buttons without default handlers; the real handlers
                // are attached after Show so the dialog closes only when the code calls Dismiss.
                builder.SetPositiveButton("Filter", (EventHandler<DialogClickEventArgs>)null);
                builder.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
            }
            Android.App.AlertDialog dialog1 = builder.Create();
            dialog1.Show();
            // GetButton returns the buttons only once the dialog has been shown, which is why Show
            // comes first.
            var positiveButton = dialog1.GetButton((int)DialogButtonType.Positive);
            var negaButton = dialog1.GetButton((int)DialogButtonType.Negative);
            positiveButton.Click += (sender, args) =>
            {
                try
                {
                    if (frm_date.Text.Length == 0)
                    {
                        frm_date.Text = "";
                    }
                    sDate = frm_date.Text;
                    eDate = to_date.Text;
                    // The range is read from the text fields, so whatever the pickers last wrote
                    // is sent; the new task replaces the list when it finishes.
                    AsynGetComplaintList asyn = new AsynGetComplaintList(this, usermail, password, sDate, eDate);
                    asyn.Execute();
                    dialog1.Dismiss();
                    
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error : " + ex.Message);
                }
            };
            negaButton.Click += (sender, args) =>
            {
                dialog1.Dismiss();
            };
            // The returned dialog is already showing.
            return dialog1;
        }
                
        /// <summary>
        /// Loads complaint leads on a worker thread and binds them to the list on the UI thread.
        /// OnPreExecute shows PD, RunInBackground fills the static DataSet, arrays and flags, and
        /// OnPostExecute reads them.
        /// </summary>
        private class AsynGetComplaintList : AsyncTask<string, string, string>
        {
            /// <summary>
            /// Fields are copied from the constructor arguments so a run keeps its own range even
            /// if the static dates change while it is running.
            /// </summary>
            private readonly Activity mActivity;
            String Error_Str;
            private readonly string usermail = "", password = "";
            string owner = "";
            string s_date, e_date;

            public AsynGetComplaintList(Activity activity, string usermail1, string password1, String start_date, String end_date)
            {
                this.mActivity = activity;
                this.usermail = usermail1;
                this.s_date = start_date;
                this.e_date = end_date;
                this.password = password1;
            }

            /// <summary>
            /// Runs on the UI thread before RunInBackground.
            /// </summary>
            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // Cleared so a run that fails before reading the total leaves zero rather than the
                // previous total.
                row_count = 0;
                // A dialog is created only when none is showing, so overlapping runs share one
                // visible dialog.
                if (Complaint.PD == null || !Complaint.PD.IsShowing)
                {
                    Complaint.PD = new ProgressDialog(mActivity);
                    Complaint.PD.SetTitle("Please Wait..");
                    Complaint.PD.SetMessage("Loading...");
                    Complaint.PD.SetCancelable(false);
                    Complaint.PD.Show();
                }
            }
            /// <summary>
            /// Runs off the UI thread; it returns an empty string in every case, and results and
            /// errors travel through static fields and Error_Str.
            /// </summary>
            protected override string RunInBackground(params string[] param)
            {
                try
                {

                    owner = Complaint.username;
                    // The using declaration disposes the client when the try block ends.
                    using var apiClient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());

                    // Filters are fixed: leads from the Complaint source, owned by the current
                    // username, within s_date to e_date, sorted by LeadID descending.
                    var request = new AlraTor.Models.GetSaleLeadList1RqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        PageSize = 1000,
                        StartPage = StartPage,
                        StartDate = s_date,
                        EndDate = e_date,
                        Email = "",
                        Assigned = "",
                        City = "",
                        Company = "",
                        LeadOwner = owner,
                        ContactName = "",
                        GroupName = "",
                        Mobile = "",
                        Order = "desc",
                        OrganizationName = "Ralrevex",
                        Product = "",
                        Sort = "LeadID",
                        Status = "",
                        LeadSource = "Complaint"
                    };
                    // Blocks this worker thread on the async call; failures arrive wrapped in an
                    // exception, which is why the catches inspect GetBaseException.
                    var results = apiClient.Sales.GetSaleLeadList1WithHttpMessagesAsync(request).Result;
                    var body = results.Body;
                    
                    // The response data is read as JSON whose top-level properties become tables
                    // of the DataSet.
                    string j = body.Data.ToString();
                    ds = JsonConvert.DeserializeObject<DataSet>(j);
                    Console.WriteLine("XML : "+ds.GetXml());
                    // If table 0 or its cell is missing, the helper falls back to its default,
                    // which gives the array size used below.
                    Complaint.row_count = DataFun.GetIntegerFromDataTable(ds, 0, 0, 1);
                    // New arrays replace the old ones, so GetSearchResults never mixes rows from
                    // two runs.
                    Complaint.CompID = new string[Complaint.row_count];
                    Complaint.Cust_Name = new string[Complaint.row_count];
                    Complaint.Cust_Number = new string[Complaint.row_count];
                    Complaint.Job_Date = new string[Complaint.row_count];
                    Complaint.C_Complaint = new string[Complaint.row_count];


                    // A missing column in a row yields an empty string from the helper rather than
                    // an exception.
                    for (int i = 0; i < Complaint.row_count; i++)
                    {
                        Complaint.CompID[i] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadID");
                        Complaint.Cust_Name[i] = DataFun.GetStringFromDataTable(ds, 1, i, "ContactName");
                        Complaint.Cust_Number[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Mobile");
                        Complaint.C_Complaint[i] = DataFun.GetStringFromDataTable(ds, 1, i, "Description");
                        try
                        {
                            // The raw value is stored before parsing, so if parsing fails the
                            // unformatted text stays in Job_Date[i].
                            Complaint.Job_Date[i] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadDate");
                            DateTime dt1 = DateTime.Parse(Complaint.Job_Date[i]);
                            Complaint.Job_Date[i] = dt1.ToString("dd-MMM-yyyy");
                        }
                        catch (System.Exception ex)
                        {
                            Android.Util.Log.Info("Exception", "Message" + ex.Message);
                        }
                    }
                }
                catch (System.Exception e) when (e.GetBaseException() is Java.Net.SocketTimeoutException)
                {
                    Error_Str = e.Message;
                    Complaint.errored = true;
                    Complaint.errored1 = true;
                    Console.WriteLine("Error : " + e);
                }
                catch (System.Exception e)
                {
                    Error_Str = e.Message;
                    Complaint.errored = true;
                    // A timeout reaches here wrapped by .Result, so the message text of the
                    // exception inside is matched.
                    if (e.GetBaseException().Message.Equals("The request timed out"))
                    {
                        Complaint.errored1 = true;
                    }
                    Console.WriteLine("Error : " + e);
                }
                // If an exception hit before the DataSet was replaced, ds still holds the previous
                // response and OnPostExecute rebuilds the list from it.
                return "";
            }

            /// <summary>
            /// Runs on the UI thread after RunInBackground.
            /// </summary>
            protected override void OnPostExecute(string result)
            {
                Complaint.PD.Dismiss();
                Complaint.isScrolling = false;

                listv = mActivity.FindViewById<ListView>(Resource.Id.idTestList);
                // The list is rebuilt even after an error, from whatever ds and the arrays
                // currently hold.
                Complaint.adapter = new ComplaintAdapter(mActivity, Complaint.GetSearchResults(DataFun.DataTableRowsCount(Complaint.ds, 1)));
                listv.Adapter = Complaint.adapter;
                if (Complaint.errored == false)
                {
                    try
                    {
                        // An empty table 1, including one missing altogether, counts as no data.
                        if (DataFun.DataTableRowsCount(ds, 1) == 0)
                        {
                            Toast.MakeText(mActivity, "No data to display", ToastLength.Long).Show();
                        }
                        else
                        {
                            // Shows how many items are listed against the server total, for
                            // example "(10 of 25)".
                            Toast.MakeText(mActivity, "(" + listv.Count + " of " + row_count + ")", ToastLength.Short).Show();
                        }
                    }
                    catch (Exception e)
                    {
                        Error_Str = e.Message;
                        Console.WriteLine("Error : " + e);
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                        
                    
                }
                else
                {
                    // Lack of connectivity is checked first so it overrides the captured error
                    // text; otherwise the exception message is shown.
                    if (GlobalClass.IsConnectingToInternet(mActivity) == false)
                    {
                        Toast.MakeText(mActivity, "No internet connection", ToastLength.Long).Show();
                    }
                    else if (errored1)
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                }
                // Reset here because the flags are static and would otherwise carry into the next
                // run.
                Complaint.errored = false;
                Complaint.errored1 = false;
            }
        }
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.main, menu);
            return true;
        }

        /// <summary>
        /// Filter opens the range dialog; Post and About start their screen and finish this one;
        /// LogOut clears the session and goes to the login page.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                int id = item.ItemId;
                if (id == Resource.Id.Main_Filter)
                {
                    Dialog custDialog = CreateFilterDialog(this);
                    custDialog.Show();
                    return true;
                }
                if (id == Resource.Id.Main_Post)
                {
                    StartActivity(new Intent(this, typeof(AddComplaint)));
                    this.Finish();
                    return true;
                }
                if (id == Resource.Id.Main_About)
                {
                    StartActivity(new Intent(mActivity, typeof(AboutUs)));
                    mActivity.Finish();
                    return true;
                }
                // This branch has no return, so after logging out control falls through to the
                // base handler.
                if (id == Resource.Id.Main_LogOut)
                {
                    Intent login = new Intent(this, typeof(LoginPage));
                    session.Logout();
                    this.Finish();
                    StartActivity(login);
                }
            }
            catch (System.Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Each drawer entry starts its screen, most with the user's details as extras, while this
        /// activity stays in the back stack. Logout clears the session and finishes this activity.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            try
            {
                int id = item.ItemId;

                if (id == Resource.Id.nav_dashboard)
                {
                    Intent intent = new Intent(this, typeof(MainActivity));
                    intent.PutExtra("usermail", usermail);
                    intent.PutExtra("password", password);
                    intent.PutExtra("userid", userid);
                    intent.PutExtra("username", username);
                    intent.PutExtra("mobileno", mobileno);
                    StartActivity(intent);
                }

                if (id == Resource.Id.nav_product)
                {
                    Intent intent = new Intent(this, typeof(SaleProductList));
                    intent.PutExtra("usermail", usermail);
                    intent.PutExtra("password", password);
                    intent.PutExtra("userid", userid);
                    intent.PutExtra("username", username);
                    intent.PutExtra("mobileno", mobileno);
                    StartActivity(intent);
                }
                if (id == Resource.Id.nav_Sale_lead)
                {
                    Intent intent = new Intent(this, typeof(SaleLead));
                    intent.PutExtra("usermail", usermail);
                    intent.PutExtra("password", password);
                    intent.PutExtra("userid", userid);
                    intent.PutExtra("username", username);
                    intent.PutExtra("mobileno", mobileno);
                    StartActivity(intent);
                }
                if (id == Resource.Id.nav_Spare_lead)
                {
                    Intent intent = new Intent(this, typeof(Spare));
                    intent.PutExtra("usermail", usermail);
                    intent.PutExtra("password", password);
                    intent.PutExtra("userid", userid);
                    intent.PutExtra("username", username);
                    intent.PutExtra("mobileno", mobileno);
                    StartActivity(intent);
                }

                if (id == Resource.Id.Feedback)
                {
                    Intent intent = new Intent(this, typeof(Feedback));
                    StartActivity(intent);
                }
                // Starts a fresh instance of this same screen, which reloads today's complaints.
                if (id == Resource.Id.Complaint)
                {
                    Intent intent = new Intent(this, typeof(Complaint));
                    intent.PutExtra("usermail", usermail);
                    intent.PutExtra("password", password);
                    intent.PutExtra("userid", userid);
                    intent.PutExtra("username", username);
                    intent.PutExtra("mobileno", mobileno);
                    StartActivity(intent);
                }
                if (id == Resource.Id.nav_booking_list)
                {
                    Intent intent = new Intent(this, typeof(BookingList));
                    StartActivity(intent);
                }

                if (id == Resource.Id.nav_logout)
                {
                    Intent i = new Intent(this, typeof(LoginPage));
                    session.Logout();
                    StartActivity(i);
                    this.Finish();
                }

                // The drawer is closed after any selection, including ones that match no entry.
                DrawerLayout drawer = this.FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
                drawer.CloseDrawer(GravityCompat.Start);
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
            // Returns true on every path, so the selection is always treated as handled.
            return true;
        }
        /// <summary>
        /// Back goes to MainActivity and finishes this screen instead of returning to whatever
        /// screen opened it.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                StartActivity(new Intent(this, typeof(MainActivity)));
                this.Finish();
            }
            catch (System.Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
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
    }


}
