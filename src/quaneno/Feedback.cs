/*
 * Shows a feedback form with a question spinner, a rating spinner and a comment box, and sends the
 * answers to the AlraTor Feedback API. AsyncGetFeedback loads the questions and ratings into the
 * static DataSet ds. It also sizes the parallel ratings and comments arrays to the question count,
 * and the two spinner handlers then keep the entry at index current in step with the screen.
 * Submit turns each rated or commented question into an UpdateFeedbackRows record and hands the
 * list to AsyncUpdateFeedback, which closes the activity when the server answers OK. All of this
 * state sits in static fields shared by the activity and its two tasks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Widget;
using Newtonsoft.Json;
using AlraTor;
using AlraTor.Models;

namespace quaneno
{
    /// <summary>
    /// The user's feedback form: pick a question, give it a rating and a comment, and send every
    /// answered question at once.
    /// </summary>
    [Activity(Label = "Feedback", Theme = "@style/Theme", MainLauncher = false, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/logoicon")]
    public class Feedback : Activity
    {
        /// <summary>
        /// Each task creates its own dialog in OnPreExecute and stores it here, replacing the
        /// previous reference, then dismisses it in its OnPostExecute.
        /// </summary>
        public static ProgressDialog PD;
        public static SessionManager session;
        public static Spinner question, rating;
        public static EditText comment;
        /// <summary>
        /// Table 0 holds the questions and table 2 the ratings, in the order the spinners show them.
        /// </summary>
        public static DataSet ds = new DataSet();
        /// <summary>
        /// One entry per question: the picked rating's spinner position (0 = none) and the comment.
        /// </summary>
        public static int[] ratings = new int[0];
        public static string[] comments = new string[0];
        /// <summary>
        /// Index into ratings and comments of the question the spinner shows; it is reset to 0
        /// whenever the lists are reloaded.
        /// </summary>
        public static int current = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Feedback);
            session = new SessionManager(this);
            question = FindViewById<Spinner>(Resource.Id.spnQuestion);
            rating = FindViewById<Spinner>(Resource.Id.spnRating);
            comment = FindViewById<EditText>(Resource.Id.txtComment);
            // Fires whenever the spinner settles on a question, including the first selection
            // after its adapter is set. The leaving question's text is saved before current moves,
            // so an edit is never filed under the new question.
            question.ItemSelected += (sender, e) =>
            {
                // The comment typed for the question being left is kept, and the new one's answer shown.
                comments[current] = comment.Text;
                current = e.Position;
                comment.Text = comments[current];
                // Moves the rating spinner to the stored position; any ItemSelected this raises
                // writes that same value back into ratings[current].
                rating.SetSelection(ratings[current]);
            };
            // Position 0 is the "Select rating" entry, so a stored 0 means the question has no
            // rating.
            rating.ItemSelected += (sender, e) => { ratings[current] = e.Position; };
            FindViewById<Button>(Resource.Id.btnSubmit).Click += delegate
            {
                List<UpdateFeedbackRows> rows = new List<UpdateFeedbackRows>();
                // Before a successful load the arrays are empty and current is 0, so writing
                // comments[current] would go out of range. With no questions the loop adds nothing
                // and the toast below is shown.
                if (comments.Length != 0)
                {
                    comments[current] = comment.Text;
                }
                for (int i = 0; i < comments.Length; i++)
                {
                    // A question is sent when it has a rating or a non-empty comment. For example,
                    // ratings {0, 2, 0} and comments {"", "", "ok"} send questions 1 and 2 only.
                    if (ratings[i] > 0 || comments[i] != "")
                    {
                        // Question i maps to row i of table 0. RatingID comes from row ratings[i]
                        // - 1 of table 2 because spinner entry 0 is the placeholder, so position 3
                        // reads row 2. An unrated question sends RatingID 0.
                        rows.Add(new UpdateFeedbackRows
                        {
                            FeedBackID = DataFun.GetIntegerFromDataTable(ds, 0, i, "FeedbackID"),
                            RatingID = ratings[i] > 0 ? DataFun.GetIntegerFromDataTable(ds, 2, ratings[i] - 1, "RatingID") : 0,
                            Comments = comments[i]
                        });
                    }
                }
                if (rows.Count == 0)
                {
                    Toast.MakeText(this, "Rate or comment on at least one question", ToastLength.Long).Show();
                }
                else
                {
                    new AsyncUpdateFeedback(this, rows).Execute();
                }
            };
            new AsyncGetFeedback(this).Execute();
        }

        /// <summary>
        /// Loads the questions and ratings into the two spinners.
        /// </summary>
        private class AsyncGetFeedback : AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            /// <summary>
            /// Stays null on success. It is set from the server's Response or from an exception
            /// message, and OnPostExecute uses it to choose between a toast and filling the
            /// spinners.
            /// </summary>
            string Error_Str;

            public AsyncGetFeedback(Activity activity)
            {
                mActivity = activity;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                // SetCancelable(false) keeps Back from dismissing the dialog, so only
                // OnPostExecute closes it.
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Please Wait..");
                PD.SetMessage("Loading...");
                PD.SetCancelable(false);
                PD.Show();
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    using var apiClient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // Result blocks this background thread until the call completes, and a failure
                    // surfaces as an exception caught below; the login token travels inside the
                    // request model.
                    var body = apiClient.Feedback.GetFeedbackDescriptionListWithHttpMessagesAsync(new GetFeedbackDescriptionRqstMdl { LoginToken = session.GetLoginToken() }).Result.Body;
                    // Any Response other than "OK" is shown to the user as it is, and ds is left
                    // unchanged.
                    if (body.Response != "OK")
                    {
                        Error_Str = body.Response;
                        return "";
                    }
                    // Replaces the shared static DataSet; the submit handler later reads
                    // FeedbackID and RatingID from it by spinner position.
                    ds = JsonConvert.DeserializeObject<DataSet>(body.Data.ToString());
                }
                catch (Exception e)
                {
                    Error_Str = e.Message;
                    Log.Info("Exception", "Message" + e.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                // The dialog is dismissed first, so it closes on the error path too.
                PD.Dismiss();
                if (Error_Str != null)
                {
                    // On an offline device a fixed message replaces the error text; in both
                    // failure cases the spinners are left without adapters.
                    Toast.MakeText(mActivity, GlobalClass.IsConnectingToInternet(mActivity) ? Error_Str : "No internet connection", ToastLength.Long).Show();
                    return;
                }
                int count = DataFun.DataTableRowsCount(ds, 0);
                string[] questions = new string[count];
                for (int i = 0; i < count; i++)
                {
                    questions[i] = DataFun.GetStringFromDataTable(ds, 0, i, "FeedbackDescription");
                }
                // Holds one entry more than table 2 has rows, with "Select rating" at 0. With 4
                // ratings the spinner has 5 entries, and position p maps to row p - 1.
                string[] ratingNames = new string[DataFun.DataTableRowsCount(ds, 2) + 1];
                ratingNames[0] = "Select rating";
                for (int i = 1; i < ratingNames.Length; i++)
                {
                    ratingNames[i] = DataFun.GetStringFromDataTable(ds, 2, i - 1, "RatingDescription");
                }
                // The arrays and current are reset before the adapters are set, because setting
                // the adapters leads the spinners to raise ItemSelected, and those handlers index
                // these arrays.
                ratings = new int[count];
                comments = new string[count];
                for (int i = 0; i < count; i++)
                {
                    comments[i] = "";
                }
                current = 0;
                // The rating adapter is set first because the question handler calls
                // rating.SetSelection on it.
                rating.Adapter = new ArrayAdapter<string>(mActivity, Android.Resource.Layout.SimpleSpinnerItem, ratingNames);
                question.Adapter = new ArrayAdapter<string>(mActivity, Android.Resource.Layout.SimpleSpinnerItem, questions);
            }
        }

        /// <summary>
        /// Sends the answered questions; on success the form closes.
        /// </summary>
        private class AsyncUpdateFeedback : AsyncTask<string, string, string>
        {
            private readonly Activity mActivity;
            private readonly List<UpdateFeedbackRows> rows;
            string Response;

            public AsyncUpdateFeedback(Activity activity, List<UpdateFeedbackRows> feedbackRows)
            {
                mActivity = activity;
                rows = feedbackRows;
            }

            protected override void OnPreExecute()
            {
                base.OnPreExecute();
                PD = new ProgressDialog(mActivity);
                PD.SetTitle("Please Wait..");
                PD.SetMessage("Sending feedback...");
                PD.SetCancelable(false);
                PD.Show();
            }

            protected override string RunInBackground(params string[] param)
            {
                try
                {
                    using var apiClient = new AlraTorClient(new Uri(GlobalClass.APIPrefix), new AnonymousCredential());
                    // Only the server's Response text is kept. An exception's message is stored
                    // with an "Error: " prefix instead, so OnPostExecute has a single string to
                    // test.
                    Response = apiClient.Feedback.UpdateFeedbackForAndroidWithHttpMessagesAsync(new UpdateFeedbackForAndroidRqstMdl
                    {
                        LoginToken = session.GetLoginToken(),
                        UID = -1,
                        UpdateFeedbackRows = rows
                    }).Result.Body.Response;
                }
                catch (Exception e)
                {
                    Response = "Error: " + e.Message;
                    Log.Info("Exception", "Message" + e.Message);
                }
                return "";
            }

            protected override void OnPostExecute(string result)
            {
                PD.Dismiss();
                // Only an exact "OK" closes the form. Any other text, including the prefixed
                // error, is shown in a toast, and the form stays open with its answers.
                if (Response == "OK")
                {
                    Toast.MakeText(mActivity, "Thank you for your feedback", ToastLength.Long).Show();
                    mActivity.Finish();
                }
                else
                {
                    Toast.MakeText(mActivity, Response, ToastLength.Long).Show();
                }
            }
        }
    }
}
