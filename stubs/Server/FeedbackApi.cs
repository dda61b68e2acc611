// Stands in for the product's server: the Feedback operations (questions, a user's answers).
using System;
using System.Linq;
using AlraTor.Models;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class FeedbackApi
    {
        readonly Store store;

        public FeedbackApi(Store store)
        {
            this.store = store;
        }

        /// <summary>Table = the questions, Table1 = the answer choices of each question, Table2 = the ratings.</summary>
        public DataSetRspnMdl GetFeedbackDescriptionList(GetFeedbackDescriptionRqstMdl rq)
        {
            if (store.UserOf(rq.LoginToken) == null)
            {
                return new DataSetRspnMdl { Response = Store.BadToken, Data = new JObject() };
            }
            return new DataSetRspnMdl
            {
                Response = "OK",
                Data = new JObject
                {
                    ["Table"] = new JArray(store.Rows("Feedback").OrderBy(f => (int)f["FeedbackID"])),
                    ["Table1"] = new JArray(store.Rows("Answer").OrderBy(a => (int)a["AnswerID"])),
                    ["Table2"] = new JArray(store.Rows("Rating").OrderBy(r => (int)r["RatingID"]))
                }
            };
        }

        /// <summary>Stores the answers of the token's user, one row per question; UID is the last row's id.</summary>
        public UpdateFeedbackForAndroidRspnMdl UpdateFeedbackForAndroid(UpdateFeedbackForAndroidRqstMdl rq)
        {
            JObject user = store.UserOf(rq.LoginToken);
            if (user == null)
            {
                return new UpdateFeedbackForAndroidRspnMdl { Response = Store.BadToken };
            }
            if (rq.UpdateFeedbackRows == null || rq.UpdateFeedbackRows.Count == 0)
            {
                return new UpdateFeedbackForAndroidRspnMdl { Response = "No feedback given" };
            }
            foreach (UpdateFeedbackRows row in rq.UpdateFeedbackRows)
            {
                JObject answer = store.Find("Answer", row.AnswerID);
                if (store.Find("Feedback", row.FeedBackID) == null || row.AnswerID > 0 && (answer == null || (int)answer["FeedbackID"] != row.FeedBackID) || row.RatingID > 0 && store.Find("Rating", row.RatingID) == null)
                {
                    return new UpdateFeedbackForAndroidRspnMdl { Response = "Invalid feedback for FeedBackID " + row.FeedBackID };
                }
            }
            int uid = 0;
            string now = Store.Date(DateTime.Now);
            foreach (UpdateFeedbackRows row in rq.UpdateFeedbackRows)
            {
                JObject stored = store.Insert("UserFeedback", new JObject
                {
                    ["FeedbackID"] = row.FeedBackID,
                    ["AnswerID"] = row.AnswerID ?? 0,
                    ["RatingID"] = row.RatingID ?? 0,
                    ["Comments"] = row.Comments ?? "",
                    ["CreatedByID"] = user["UserID"],
                    ["CreatedDate"] = now
                });
                uid = (int)stored["UserFeedbackID"];
            }
            return new UpdateFeedbackForAndroidRspnMdl { Response = "OK", UID = uid };
        }

        /// <summary>The stored answers of UserID (else of the token's user), of the day CreatedDate if given.</summary>
        public GetFeedbackofUserRspnMdl GetFeedbackofUser(GetFeedbackofUserRqstMdl rq)
        {
            JObject user = store.UserOf(rq.LoginToken);
            if (user == null)
            {
                return new GetFeedbackofUserRspnMdl { Response = Store.BadToken };
            }
            int userId = rq.UserID > 0 ? rq.UserID.Value : (int)user["UserID"];
            DateTime? day = Store.ParseDate(rq.CreatedDate);
            if (!string.IsNullOrEmpty(rq.CreatedDate) && day == null)
            {
                return new GetFeedbackofUserRspnMdl { Response = "Invalid date" };
            }
            return new GetFeedbackofUserRspnMdl
            {
                Response = "OK",
                FeedbackRows = store.Rows("UserFeedback")
                    .Where(f => (int)f["CreatedByID"] == userId && (day == null || Store.ParseDate((string)f["CreatedDate"])?.Date == day.Value.Date))
                    .Select(f => new FeedbackRows
                    {
                        UID = (int)f["UserFeedbackID"],
                        FeedbackID = (int?)f["FeedbackID"] ?? 0,
                        FeedbackDescription = store.Name("Feedback", (int?)f["FeedbackID"], "FeedbackDescription"),
                        AnswerID = (int?)f["AnswerID"] ?? 0,
                        AnswerDescription = store.Name("Answer", (int?)f["AnswerID"], "AnswerDescription"),
                        RatingID = (int?)f["RatingID"] ?? 0,
                        RatingDescription = store.Name("Rating", (int?)f["RatingID"], "RatingDescription"),
                        Comments = (string)f["Comments"],
                        CreatedByID = userId,
                        CreatedBy = store.Name("User", userId, "UserName"),
                        CreatedDate = (string)f["CreatedDate"]
                    })
                    .ToList()
            };
        }
    }
}
