/*
 * Shows a list of bookings fetched from a remote sales-lead service, filtered by a date range and
 * a booking type. OnCreate wires the drawer and row clicks, reads the session into static fields
 * and starts a fetch of today's "Test Drive" bookings. The nested AsyncTask calls the service on a
 * worker thread, puts the reply into the shared static DataSet and copies the columns of table 1
 * into parallel static arrays. On the UI thread it then builds the list adapter through
 * GetSearchResults. The filter dialog updates the static dates and the chosen type and starts a
 * new fetch. Tapping a row opens UpdateService for that row's lead id.
 */
using System;
using System.Data;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Collections.Generic;
using quaneno.Collection;
using quaneno.Adapter;

namespace quaneno
{
    [Activity(Label = "Booking List", Icon = "@drawable/logoicon", Theme = "@style/AppTheme.NoActionBar", MainLauncher = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class BookingList : AppCompatActivity, NavigationView.IOnNavigationItemSelectedListener
    {
        /// <summary>
        /// The background task sets errored on any failed fetch and errored1 when the failure
        /// counts as a timeout. OnPostExecute clears both, so they describe only the latest fetch.
        /// </summary>
        public static bool errored = false; public static bool errored1 = false;
        /// <summary>
        /// A single progress dialog shared by all fetches. OnPreExecute makes a new one only when
        /// none is showing.
        /// </summary>
        public static ProgressDialog PD;
        /// <summary>
        /// Parallel arrays where index i in each holds the same row of table 1. RunInBackground
        /// reallocates all of them to row_count, and GetSearchResults reads them by index. They
        /// start empty, so nothing can be read before the first fetch.
        /// </summary>
        public static string[] JobID = new string[0]; public static string[] C_Name = new string[0]; public static string[] D_Date = new string[0]; public static string[] Job_Date = new string[0]; public static string[] Reg_no = new string[0];
        public static string[] Cust_no = new string[0]; public static string[] Type = new string[0];
        /// <summary>
        /// The two booking types offered in the filter spinner. The chosen one is sent to the
        /// service as the lead source.
        /// </summary>
        public static string[] statuslist = new string[2];
        public static bool isScrolling = false;
        /// <summary>
        /// ds holds the latest deserialized reply. row_count is the total that the reply reports in
        /// table 0.
        /// </summary>
        public static DataSet ds = new DataSet(); public static int row_count = 0;
        FloatingActionButton fabBtnSer, fabBtnSls, fabBtnSpre, fabBtnPlus;
        public static SessionManager session;
        public static SaleLeadListAdapter adapter;
        public static SaleLeadListAdapter ListAdapter;
        public static string usermail, password, userid, username, mobileno, orgid, u_group = "";
        /// <summary>
        /// sstatus is the type picked in the filter spinner. booking_type is the type of the latest
        /// fetch, since the task constructor overwrites it.
        /// </summary>
        public static string sstatus; public static string booking_type;
        public static ListView listv;
        public static string LeadStatus;
        public static string dueDate1;
        /// <summary>
        /// The page number sent with each fetch. The request itself sends a fixed page size of
        /// 1000, not PageSize.
        /// </summary>
        public static int StartPage = 1;
        public static int PageSize = 10;
        public static EditText name, reg_no, mobile, odo_meter, mail, pAdd1, pAdd2, pAdd3, dAdd1, dAdd2, dAdd3, pPinCode, pCity, dPinCode, dCity;
        public static CheckBox isPickup, isDelivery, isSame;
        /// <summary>
        /// CreateFilterDialog assigns these fields. The date-set handlers write into them, so the
        /// filter dialog must exist before a date picker reports a date.
        /// </summary>
        public static TextView frm_date, to_date;
        /// <summary>
        /// The chosen date range. Both ends start as today, and they seed the date pickers.
        /// </summary>
        public static DateTime S_date, E_date;
        /// <summary>
        /// The same dates as text in the form "05-Mar-2018". This is the form sent to the service.
        /// </summary>
        public static string sDate, eDate;
        /// <summary>
        /// Set to the running instance in OnCreate, so the static and nested code can start
        /// activities and show dialogs from it.
        /// </summary>
        public static Activity mActivity;
        public static BookingList sale;
        public static Spinner spinnerstatus;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.BookingList);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);
            // The session must exist before the user group and credentials are read below. The
            // background task also reads its login token through this static field.
            session = new SessionManager(this);
            mActivity = this;
            sale = this;
            u_group = session.GetUserGroup();
            listv = FindViewById<ListView>(Resource.Id.BookingList);

            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(
                this, drawer, toolbar, Resource.String.navigation_drawer_open, Resource.String.navigation_drawer_close);
            drawer.AddDrawerListener(toggle);
            toggle.SyncState();
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            navigationView.SetNavigationItemSelectedListener(this);

            fabBtnPlus = (FloatingActionButton)FindViewById(Resource.Id.fabBtn_plus);
            fabBtnSer = (FloatingActionButton)FindViewById(Resource.Id.fabBtn_ser);
            fabBtnSpre = (FloatingActionButton)FindViewById(Resource.Id.fabBtn_spre);
            fabBtnSls = (FloatingActionButton)FindViewById(Resource.Id.fabBtn_sls);

            // The add button gets a click handler that opens AddService and finishes this screen.
            // It is then hidden with Gone, so it takes no layout space. The other three buttons
            // stay Invisible, so they keep their space.
            fabBtnPlus.BringToFront();
            fabBtnPlus.Click += (b, c) =>
            {
                mActivity.StartActivity(new Intent(mActivity, typeof(AddService)));
                mActivity.Finish();
            };

            fabBtnPlus.Visibility = ViewStates.Gone;
            fabBtnSer.Visibility = ViewStates.Invisible;
            fabBtnSpre.Visibility = ViewStates.Invisible;
            fabBtnSls.Visibility = ViewStates.Invisible;

            // e.Position indexes the adapter's list, which GetSearchResults built in the same
            // order as the arrays. Any exception here, such as a tap before the first adapter
            // exists, is only logged.
            listv.ItemClick += delegate (object sender, AdapterView.ItemClickEventArgs e)
            {
                try
                {
                    quaneno.Collection.SaleLeadList itemClicked = adapter.Get_Lists()[e.Position];
                    Intent returnIntent = new Intent(this, typeof(UpdateService));
                    returnIntent.PutExtra("usermail", usermail);
                    returnIntent.PutExtra("password", password);
                    returnIntent.PutExtra("userid", userid);
                    // The clicked row's numeric JobID goes to UpdateService as text under
                    // "LeadId".
                    returnIntent.PutExtra("LeadId", itemClicked.JobID.ToString());
                    returnIntent.PutExtra("menuname", "BookingList");
                    returnIntent.PutExtra("username", username);
                    this.StartActivity(returnIntent);
                }
                catch (Exception ex)
                {
                    Log.Info("Exception", "Message" + ex.Message);
                }
            };


            usermail = session.GetUserEmail();
            password = session.GetUserPassword();
            userid = session.GetUserID();
            username = session.GetUserName();
            orgid = session.GetOrgID();

            // Both ends default to today, so the first fetch covers only today's bookings.
            S_date = System.DateTime.Today;
            E_date = System.DateTime.Today;
            sDate = S_date.ToString("dd-MMM-yyyy");
            eDate = E_date.ToString("dd-MMM-yyyy");

            var headerView = navigationView.GetHeaderView(0);
            var textUsername = headerView.FindViewById<TextView>(Resource.Id.txt_userName);
            var textView = headerView.FindViewById<TextView>(Resource.Id.txt_EmailId);
            textUsername.Text = username;
            textView.Text = usermail;   
            // statuslist must be filled before the filter dialog binds it to the spinner.
            statuslist[0] = "Test Drive";
            statuslist[1] = "Book a Bike";
            booking_type = "Test Drive";
            // The first fetch asks for "Test Drive" bookings, the same value booking_type holds.
            AsyncGetSaleLeadList asyncGetSaleLeadList = new AsyncGetSaleLeadList(this, usermail, password, sDate, eDate, booking_type);
            asyncGetSaleLeadList.Execute();

        }

        #region Search
        /// <summary>
        /// Builds limit list items from indices 0 to limit-1 of the parallel arrays. For example,
        /// limit 3 yields the items for rows 0, 1 and 2 in that order. limit must not exceed the
        /// arrays' length (row_count), or the indexing throws. JobID text is converted with
        /// Convert.ToInt32, so a null entry gives 0 and non-numeric text throws FormatException.
        /// </summary>
        public static List<SaleLeadList> GetSearchResults(int limit)
        {
            List<SaleLeadList> leadres = new List<SaleLeadList>();
            for (int i = 0; i < limit; i++)
            {
               SaleLeadList rs = new SaleLeadList
                {
                    JobID = Convert.ToInt32(JobID[i]),
                    A_name = C_Name[i],
                    A_dueDate = D_Date[i],
                    A_leadDate = Job_Date[i],
                    A_regno = Reg_no[(i)],
                    A_mobile = Cust_no[(i)],
                    A_Type = Type[(i)]
                };         
                leadres.Add(rs);
            }
            return leadres;
        }

        #endregion
        /// <summary>
        /// Supplies the managed dialogs that the filter dialog opens with ShowDialog: id 1 picks
        /// the start date and id 2 the end date. Android's picker counts months from zero while
        /// DateTime counts from 1, hence Month - 1; for example, March (3) is passed as 2. Other
        /// ids get null.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            if (id == 1)
            {
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet, S_date.Year, S_date.Month - 1, S_date.Day);
                dialog.DatePicker.DateTime = S_date;
                return dialog;
            }
            else if (id == 2)
            {
                DatePickerDialog dialog = new DatePickerDialog(this, HandleDateSet1, E_date.Year, E_date.Month - 1, E_date.Day);
                dialog.DatePicker.DateTime = E_date;
                return dialog;
            }
            else
                return null;
        }
        /// <summary>
        /// Stores the picked start date, shows it in the filter field and keeps sDate equal to that
        /// text, so the Filter button sends what the user sees.
        /// </summary>
        private void HandleDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
          DateTime fromdate = e.Date;
            S_date = fromdate;
            frm_date.Text = S_date.ToString("dd-MMM-yyyy");
            sDate = frm_date.Text;
        }
        /// <summary>
        /// Does the same as HandleDateSet for the end date, updating E_date, to_date and eDate.
        /// </summary>
        private void HandleDateSet1(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            DateTime todate = e.Date;
            E_date = todate;
            to_date.Text = E_date.ToString("dd-MMM-yyyy");
            eDate = to_date.Text;
        }
        /// <summary>
        /// Inflates the filter layout and binds its date fields to S_date and E_date and its
        /// spinner to statuslist. The dialog is shown before the button handlers are attached,
        /// because GetButton returns the buttons only after Show. Each attached handler dismisses
        /// the dialog itself. Filter starts a new fetch with the current dates and type.
        /// </summary>
        public Dialog CreateFilterDialog(Activity activity)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);
            LayoutInflater factory = activity.LayoutInflater;
            View textEntryView = factory.Inflate(Resource.Layout.SaleActivityFilter, null);
            builder.SetTitle("Booking Filter");
            if (textEntryView != null)
            {
                frm_date = (TextView)textEntryView.FindViewById(Resource.Id.SaleActivityFilter_fr);
                to_date = (TextView)textEntryView.FindViewById(Resource.Id.SaleActivityFilter_to);
                spinnerstatus = (Spinner)textEntryView.FindViewById(Resource.Id.SaleActivityFilter_spinnerstatus);
                // Not focusable, so a tap opens the date picker instead of the keyboard.
                frm_date.Focusable = false;
                to_date.Focusable = false;
                frm_date.Click += delegate { ShowDialog(1); };
                frm_date.Text = S_date.ToString("dd-MMM-yyyy");
                sDate = frm_date.Text;
                to_date.Click += delegate { ShowDialog(2); };
                to_date.Text = E_date.ToString("dd-MMM-yyyy");
                eDate = to_date.Text;

                ArrayAdapter<string> statusadapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, statuslist);
                statusadapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                spinnerstatus.Adapter = statusadapter;
                // Restores the type picked in an earlier filter and falls back to the first entry
                // if it is not in the list. On first use, sstatus is set to "Test Drive", which is
                // also entry 0.
                if (sstatus != null)
                {
                    int spinnerPosition = statusadapter.GetPosition(sstatus);
                    if (spinnerPosition == -1)
                    {
                        spinnerPosition = 0;
                    }
                    spinnerstatus.SetSelection(spinnerPosition);
                }
                else
                {
                    sstatus = "Test Drive";
                }
                // sstatus follows the spinner, and the Filter handler reads it when it builds the
                // fetch.
                spinnerstatus.ItemSelected += delegate (object sender, AdapterView.ItemSelectedEventArgs e)
                {
                    sstatus = string.Format("{0}", spinnerstatus.GetItemAtPosition(e.Position));
                };
                builder.SetView(textEntryView);
                builder.SetCancelable(false);
                // The builder gets null listeners so the buttons appear. Their actions are
                // attached after Show, below.
                builder.SetPositiveButton("Filter", (EventHandler<DialogClickEventArgs>)null);
                builder.SetNegativeButton("Cancel", (EventHandler<DialogClickEventArgs>)null);
            }

            var dialog = builder.Create();
            dialog.Show();
            var positiveButton = dialog.GetButton((int)DialogButtonType.Positive);
            var negativeButton = dialog.GetButton((int)DialogButtonType.Negative);

            positiveButton.Click += (object sender, EventArgs args) =>
            {
                try
                {
                    if (frm_date.Text.Length == 0)
                    {
                        frm_date.Text = "";
                    }
                    sDate = frm_date.Text; 
                    eDate = to_date.Text;
                    // Starts a fetch with the shown dates and the chosen type. The task
                    // constructor also stores the type in booking_type.
                    AsyncGetSaleLeadList asyncGetSaleLeadList = new AsyncGetSaleLeadList(this, usermail, password, sDate, eDate, sstatus);
                    asyncGetSaleLeadList.Execute();
                    dialog.Dismiss();
                }
                catch (Exception ex)
                {
                    // A failure while starting the fetch is only written to the console, and the
                    // dialog stays open.
                    Console.WriteLine("Error : " + ex.Message);
                }
            };

            negativeButton.Click += (object sender, EventArgs args) =>
            {
                dialog.Dismiss();
            };

            return dialog;
        }

        private void FabOnClick(object sender, EventArgs eventArgs)
        {
            mActivity.StartActivity(new Intent(mActivity, typeof(SaleProductList)));
            mActivity.Finish();
        }

        /// <summary>
        /// Inflates the toolbar menu whose item ids OnOptionsItemSelected handles.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.activity_lead, menu);
            return true;
        }

        /// <summary>
        /// Filter opens the filter dialog. Add and About open their screens and finish this one, so
        /// Back does not return here. Sign-out clears the session and falls through to the base
        /// call, as does any other id. Exceptions are logged, and then the base result is returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            try
            {
                int id = item.ItemId;

                if (id == Resource.Id.FilterLead)
                {
                    Dialog dialog = CreateFilterDialog(this);
                    dialog.Show();
                    return true;
                }
                else if (id == Resource.Id.sAddJob)
                {
                    StartActivity(new Intent(this, typeof(AddService)));
                    this.Finish();
                    return true;
                }
                else if (id == Resource.Id.AboutUs)
                {
                    mActivity.StartActivity(new Intent(mActivity, typeof(AboutUs)));
                    mActivity.Finish();
                    return true;
                }
                else if (id == Resource.Id.action_signout)
                {
                    // The intent is built before Logout and Finish, and the login page starts only
                    // after the session is cleared.
                    Intent returnIntent = new Intent(this, typeof(LoginPage));
                    session.Logout();
                    this.Finish();
                    StartActivity(returnIntent);
                }
            }
            catch (Exception ex)
            {
                Log.Info("Exception", "Message" + ex.Message);
            }
            return base.OnOptionsItemSelected(item);


        }
        /// <summary>
        /// Each drawer item starts its screen without finishing this one, except sign-out, so the
        /// list stays on the back stack. The home, sales, leads, spare and complaint screens get
        /// the credentials as extras. The drawer is then closed for every item, and returning true
        /// marks the item as handled.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            if (id == Resource.Id.navigation_home)
            {

                Intent returnIntent = new Intent(this, typeof(MainActivity));
                returnIntent.PutExtra("usermail", usermail);
                returnIntent.PutExtra("password", password);
                returnIntent.PutExtra("userid", userid);
                returnIntent.PutExtra("username", username);
                returnIntent.PutExtra("mobileno", mobileno);
                StartActivity(returnIntent);
            }
            else if (id == Resource.Id.navigation_sales)
            {
                Intent returnIntent = new Intent(this, typeof(SaleProductList));  
                returnIntent.PutExtra("usermail", usermail);
                returnIntent.PutExtra("password", password);
                returnIntent.PutExtra("userid", userid);
                returnIntent.PutExtra("username", username);
                returnIntent.PutExtra("mobileno", mobileno);
                StartActivity(returnIntent);

            }
            else if (id == Resource.Id.navigation_leads)
            {

                Intent returnIntent = new Intent(this, typeof(SaleLead));
                returnIntent.PutExtra("usermail", usermail);
                returnIntent.PutExtra("password", password);
                returnIntent.PutExtra("userid", userid);
                returnIntent.PutExtra("username", username);
                returnIntent.PutExtra("mobileno", mobileno);
                StartActivity(returnIntent);
            }
            else if (id == Resource.Id.navigation_spare)
            {
                Intent returnIntent = new Intent(this, typeof(Spare));
                returnIntent.PutExtra("usermail", usermail);
                returnIntent.PutExtra("password", password);
                returnIntent.PutExtra("userid", userid);
                returnIntent.PutExtra("username", username);
                returnIntent.PutExtra("mobileno", mobileno);
                StartActivity(returnIntent);
            }

            else if (id == Resource.Id.navigation_complaint)
            {
                Intent returnIntent = new Intent(this, typeof(Complaint));
                returnIntent.PutExtra("usermail", usermail);
                returnIntent.PutExtra("password", password);
                returnIntent.PutExtra("userid", userid);
                returnIntent.PutExtra("username", username);
                returnIntent.PutExtra("mobileno", mobileno);
                StartActivity(returnIntent);

            }
            else if (id == Resource.Id.navigation_feedback)
            {
                Intent returnIntent = new Intent(this, typeof(Feedback));
                StartActivity(returnIntent);

            }
            else if (id == Resource.Id.navigation_BookingList)
            {
                // This starts a fresh BookingList on top of this one. Its OnCreate reassigns the
                // shared static fields and runs a new fetch.
                Intent returnIntent = new Intent(this, typeof(BookingList));
                StartActivity(returnIntent);
            }
            else if (id == Resource.Id.nav_Signout)
            {
                Intent returnIntent = new Intent(this, typeof(LoginPage));
                session.Logout();
                StartActivity(returnIntent);
                this.Finish();
            }
            DrawerLayout drawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            drawer.CloseDrawer(GravityCompat.Start);
            return true;
        }
        /// <summary>
        /// Back always goes to MainActivity and finishes this screen, instead of returning to
        /// whatever opened it.
        /// </summary>
        public override void OnBackPressed()
        {
            StartActivity(new Intent(this, typeof(MainActivity)));
            this.Finish();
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
        /// Runs one fetch. OnPreExecute shows progress on the UI thread, RunInBackground calls the
        /// service and parses the reply on a worker thread, and OnPostExecute binds the list on the
        /// UI thread. Results pass through the outer class's static fields (ds, row_count, the
        /// arrays and the error flags), so concurrent fetches share them.
        /// </summary>
        class AsyncGetSaleLeadList : AsyncTask<string, string, string>
        {
            readonly Activity mActivity;
            string Error_Str;
            string s_date, e_date;
            readonly string usermail = "";
            readonly string password = "";
            /// <summary>
            /// owner is worked out on each run from the user group. leadsource is the booking type
            /// given to the constructor.
            /// </summary>
            string owner = ""; string leadsource = "";

            public AsyncGetSaleLeadList(Activity mActivity, string usermail, string password, string s_date, string e_date, string type)
            {
                this.mActivity = mActivity;
                this.usermail = usermail;
                this.s_date = s_date;
                this.e_date = e_date;
                this.password = password;
                this.leadsource = type;
                // The static booking_type is set at construction, on the caller's thread, before
                // the fetch runs.
                booking_type = type;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // row_count is reset before each fetch. A new progress dialog is made only if none
                // is showing, so overlapping fetches share one.
                row_count = 0;
                if ((PD == null) || (!PD.IsShowing))
                {
                    PD = new ProgressDialog(mActivity);
                    PD.SetTitle("Please Wait..");
                    PD.SetMessage("Loading...");
                    PD.SetCancelable(false);
                    PD.Show();
                }
            }
            /// <summary>
            /// Users in one fixed group see only leads they own, keyed by their user name. An empty
            /// owner leaves that filter out. Blocking on .Result is acceptable here because this
            /// already runs off the UI thread. Failures come wrapped, which is why the catch
            /// clauses inspect GetBaseException.
            /// </summary>
            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    if (u_group == "RalrevexAndroidUser")
                    {
                        owner = username;
                    }
                    else
                    {
                        owner = "";
                    }

                    // The API client is disposed when this method returns, whether or not the call
                    // succeeds.
                    using var _apiClient1 = new AlraTor.AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // Asks for up to 1000 leads from StartPage in the chosen date range, sorted by
                    // LeadID descending, with the booking type as the lead source and team leads
                    // included.
                    var rqparam1 = new AlraTor.Models.GetSaleLeadList1RqstMdl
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
                        Status = "",
                        LeadSource= leadsource,
                        IncludeTeam = true
                    };
                    var _result = _apiClient1.Sales.GetSaleLeadList1WithHttpMessagesAsync(rqparam1).Result;
                    var result1 = _result.Body;
                    // The reply's Data is DataSet JSON, and it replaces ds on every successful
                    // call. The XML dump goes to the console only.
                    ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(result1.Data.ToString());
                    Console.WriteLine("XML : " + ds.GetXml());
                    // The reported total sets how many rows of table 1 are copied below.
                    row_count = DataFun.GetIntegerFromDataTable(ds, 0, 0, 1);

                    // All arrays are reallocated to the same length, so GetSearchResults sees one
                    // consistent size.
                    JobID = new string[row_count]; C_Name = new string[row_count]; D_Date = new string[row_count]; Job_Date = new string[row_count]; Reg_no = new string[row_count];
                    Cust_no = new string[row_count]; Type = new string[row_count];
                    for (int i = 0; i < row_count; i++)
                    {
                        JobID[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadID");
                        C_Name[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "ContactName");
                        Reg_no[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "Custom1");
                        Cust_no[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "Mobile");
                        Type[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadSourceName");
                        // Dates are reformatted, for example "2018-03-05T00:00:00" becomes
                        // "05-Mar-2018". If a date fails to parse, its raw text stays; each date
                        // is read on its own, so a bad DueDate does not leave LeadDate unread.
                        try
                        {

                            D_Date[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "DueDate");
                            DateTime Date1 = DateTime.Parse(D_Date[(i)]);
                            D_Date[(i)] = Date1.ToString("dd-MMM-yyyy");
                        }
                        catch (Exception ex)
                        {
                            Android.Util.Log.Info("Exception", "Message" + ex.Message);
                        }
                        try
                        {
                            Job_Date[(i)] = DataFun.GetStringFromDataTable(ds, 1, i, "LeadDate");
                            DateTime Date2 = DateTime.Parse(Job_Date[(i)]);
                            Job_Date[(i)] = Date2.ToString("dd-MMM-yyyy");
                        }
                        catch (Exception ex)
                        {
                            Android.Util.Log.Info("Exception", "Message" + ex.Message);
                        }
                    }
                }
                catch (Exception e) when (e.GetBaseException() is Java.Net.SocketTimeoutException)
                {
                    Error_Str = e.Message;
                    errored = true; errored1 = true;
                    Console.WriteLine("Error : " + e);

                }
                catch (Exception e)
                {
                    // For any other failure, the innermost exception's message is kept for the
                    // error toast.
                    Error_Str = e.GetBaseException().Message;
                    errored = true;
                    // Other exceptions count as timeouts only when their message matches this text
                    // exactly, on the exception that .Result wraps.
                    if (Error_Str.Equals("The request timed out"))
                        errored1 = true;
                    Console.WriteLine("Error : " + e);
                }
                // OnPostExecute works from the shared fields, not from this return value.
                return "";
            }

            protected override void OnPostExecute(string result)
            {

                // The progress dialog is closed first, whatever the outcome.
                PD.Dismiss();
                // The adapter is rebuilt only when the fetch succeeded and a DataSet arrived. After
                // a failure, which can leave ds new and the arrays old, the previous list stays on
                // screen.
                if (!errored && ds.Tables.Count != 0)
                {
                    adapter = new SaleLeadListAdapter(mActivity, Resource.Layout.sale_lead_row, usermail, password, GetSearchResults(ds.Tables[1].Rows.Count));
                    listv.Adapter = adapter;
                }
                if (!errored)
                {
                    try
                    {
                        // No rows in table 1 means no data (table 0 can hold its count row even
                        // then). Otherwise the toast shows the bound count against the reported
                        // total, for example "(25 of 25)".
                        if (DataFun.DataTableRowsCount(ds, 1) == 0)
                            Toast.MakeText(mActivity, "No data to display", ToastLength.Long).Show();
                        else
                            Toast.MakeText(mActivity, "(" + listv.Count + " of " + row_count + ")", ToastLength.Short).Show();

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
                    // The error toast shows Error_Str in every branch. The connectivity check and
                    // errored1 only choose which call shows it.
                    if (GlobalClass.IsConnectingToInternet(mActivity))
                        Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    else
                    {
                        if (errored1)
                            Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                        else
                            Toast.MakeText(mActivity, Error_Str, ToastLength.Long).Show();
                    }
                }
                // The static flags are cleared so the next fetch starts clean.
                errored = false;
                errored1 = false;
            }
        }
    }
}
