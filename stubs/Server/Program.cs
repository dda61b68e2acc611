// Stands in for the product's server: a small working replacement of the AlraTor and Storage web API
// on 127.0.0.1. Routes: POST api/{Group}/{Operation} (the request model as a JSON body, the response
// model as the answer) and GET s/{shareCode}/{fileName} (a shared file's bytes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AlraTor;
using AlraTor.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StorageApi.Models;

namespace Server
{
    public static class Program
    {
        static readonly Dictionary<string, Func<string, object>> operations = new Dictionary<string, Func<string, object>>(StringComparer.OrdinalIgnoreCase);

        public static void Main(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
            {
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            }
            Store store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            Register(store);
            WebApplication app = builder.Build();

            app.MapPost("api/{group}/{operation}", async (HttpContext context, string group, string operation) =>
            {
                if (!operations.TryGetValue(group + "/" + operation, out Func<string, object> run))
                {
                    return Results.NotFound();
                }
                string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
                object answer;
                lock (store)
                {
                    store.FilesBase = Environment.GetEnvironmentVariable("QUANENO_FILES") ?? context.Request.Scheme + "://" + context.Request.Host + "/";
                    answer = run(body);
                }
                return Results.Content(JsonConvert.SerializeObject(answer, Store.Json), "application/json");
            });

            app.MapGet("s/{shareCode}/{fileName}", (string shareCode, string fileName) =>
            {
                JObject file;
                lock (store)
                {
                    file = store.FindBy("File", "ShareCode", shareCode);
                }
                if (file == null || (string)file["FileName"] != fileName)
                {
                    return Results.NotFound();
                }
                if (!new FileExtensionContentTypeProvider().TryGetContentType(fileName, out string type))
                {
                    type = "application/octet-stream";
                }
                return Results.Bytes(Convert.FromBase64String((string)file["FileData"]), type);
            });

            app.Run();
        }

        /// <summary>Adds an operation: its body is read as the request model T.</summary>
        static void Add<T>(string name, Func<T, object> run) where T : new()
        {
            operations[name] = body => run(JsonConvert.DeserializeObject<T>(body) ?? new T());
        }

        static void Register(Store store)
        {
            UserApi user = new UserApi(store);
            Add<ValidateLoginRqstMdl>("User/ValidateLogin", user.ValidateLogin);
            Add<ValidateLogin1RqstMdl>("User/ValidateLogin1", user.ValidateLogin1);
            Add<UpdateUser2RqstMdl>("User/UpdateUser2", user.UpdateUser2);
            Add<ForgetPasswordForAndroidRqstMdl>("User/ForgetPasswordForAndroid", user.ForgetPasswordForAndroid);
            Add<SendVerificationCodeForAndroidRqstMdl>("User/SendVerificationCodeForAndroid", user.SendVerificationCodeForAndroid);
            Add<ValidateVerificationCodeForAndroidRqstMdl>("User/ValidateVerificationCodeForAndroid", user.ValidateVerificationCodeForAndroid);
            Add<ResetPassword1RqstMdl>("User/ResetPassword1", user.ResetPassword1);
            Add<UpdateNotificationTokenRqstMdl>("User/UpdateNotificationToken", user.UpdateNotificationToken);

            SalesApi sales = new SalesApi(store);
            Add<UpdateSaleLeadRqstMdl>("Sales/UpdateSaleLead", sales.UpdateSaleLead);
            Add<GetSaleLeadRqstMdl>("Sales/GetSaleLead", sales.GetSaleLead);
            Add<GetSaleLeadList1RqstMdl>("Sales/GetSaleLeadList1", sales.GetSaleLeadList1);
            Add<UpdateSaleLeadFollowUpRqstMdl>("Sales/UpdateSaleLeadFollowUp", sales.UpdateSaleLeadFollowUp);
            Add<GetSaleLeadFollowupListRqstMdl>("Sales/GetSaleLeadFollowupList", sales.GetSaleLeadFollowupList);
            Add<GetSalesMasterRqstMdl>("Sales/GetSalesMaster", sales.GetSalesMaster);
            Add<GetAutomobileListForAndroidRqstMdl>("Sales/GetAutomobileListForAndroid", sales.GetAutomobileListForAndroid);
            Add<GetAutomobileForAndroidRqstMdl>("Sales/GetAutomobileForAndroid", sales.GetAutomobileForAndroid);

            FeedbackApi feedback = new FeedbackApi(store);
            Add<GetFeedbackDescriptionRqstMdl>("Feedback/GetFeedbackDescriptionList", feedback.GetFeedbackDescriptionList);
            Add<UpdateFeedbackForAndroidRqstMdl>("Feedback/UpdateFeedbackForAndroid", feedback.UpdateFeedbackForAndroid);
            Add<GetFeedbackofUserRqstMdl>("Feedback/GetFeedbackofUser", feedback.GetFeedbackofUser);

            FileApi files = new FileApi(store);
            Add<UploadFileRqstMdl>("Storage/UploadFile", files.UploadFile);
            Add<DownloadFileRqstMdl>("Storage/DownloadFile", files.DownloadFile);
            Add<UpdateFileSharingRqstMdl>("Storage/UpdateFileSharing", files.UpdateFileSharing);
            Add<UpdateWebSharingRqstMdl>("Storage/UpdateWebSharing", files.UpdateWebSharing);

            operations["User/ValidateLoginToken"] = body => user.ValidateLoginToken(JsonConvert.DeserializeObject<string>(body));
            Add<ChangePasswordRqstMdl>("User/ChangePassword", user.ChangePassword);
            Add<ForgetPasswordRqstMdl>("User/ForgetPassword", user.ForgetPassword);
            Add<ResetPasswordRqstMdl>("User/ResetPassword", user.ResetPassword);
            Add<SendVerificationCodeRqstMdl>("User/SendVerificationCode", user.SendVerificationCode);
            Add<ValidateVerificationCodeRqstMdl>("User/ValidateVerificationCode", user.ValidateVerificationCode);
            Add<GetNotificationTokenRqstMdl>("User/GetNotificationToken", user.GetNotificationToken);

            Type[] groups = { typeof(IUser), typeof(ISales), typeof(IAdmin), typeof(IFeedback) };
            Records records = new Records(store, groups.SelectMany(g => g.GetMethods()));
            AdminApi admin = new AdminApi(store, sales, records);
            Add<GetSaleLeadListRqstMdl>("Sales/GetSaleLeadList", admin.GetSaleLeadList);
            Add<GetTodaySaleLeadListRqstMdl>("Sales/GetTodaySaleLeadList", admin.GetTodaySaleLeadList);
            Add<GetOverdueSaleLeadListRqstMdl>("Sales/GetOverdueSaleLeadList", admin.GetOverdueSaleLeadList);
            Add<GetSaleLeadLogListRqstMdl>("Sales/GetSaleLeadLogList", admin.GetSaleLeadLogList);
            Add<GetSaleLeadOwnerSummaryRqstMdl>("Sales/GetSaleLeadOwnerSummary", admin.GetSaleLeadOwnerSummary);
            Add<GetSaleLeadOwnerStatusSummaryRqstMdl>("Sales/GetSaleLeadOwnerStatusSummary", admin.GetSaleLeadOwnerStatusSummary);
            Add<GetProductWiseSaleLeadSummaryRqstMdl>("Sales/GetProductWiseSaleLeadSummary", admin.GetProductWiseSaleLeadSummary);
            Add<GetSaleLeadGroupWiseStatusSummaryRqstMdl>("Sales/GetSaleLeadGroupWiseStatusSummary", admin.GetSaleLeadGroupWiseStatusSummary);
            Add<SendFCMMessageRqstMdl>("Sales/SendFCMMessage", admin.SendFCMMessage);
            Add<GetAutomobileMasterRqstMdl>("Sales/GetAutomobileMaster", admin.GetAutomobileMaster);
            Add<UpdateAutomobileRqstMdl>("Sales/UpdateAutomobile", admin.UpdateAutomobile);
            Add<GetAutomobileRqstMdl>("Sales/GetAutomobile", admin.GetAutomobile);
            Add<GetDashBoardRqstMdl>("Admin/GetDashBoard", admin.GetDashBoard);
            Add<GetMasterRqstMdl>("Admin/GetMaster", admin.GetMaster);
            Add<GetNewsForAndroidRqstMdl>("Admin/GetNewsForAndroid", admin.GetNewsForAndroid);
            Add<UpdatePolicyToGroupRqstMdl>("Admin/UpdatePolicyToGroup", admin.UpdatePolicyToGroup);
            Add<GetPolicyToGroupRqstMdl>("Admin/GetPolicyToGroup", admin.GetPolicyToGroup);
            Add<GetPolicyToGroupListRqstMdl>("Admin/GetPolicyToGroupList", admin.GetPolicyToGroupList);
            Add<UpdatePolicyToUserRqstMdl>("Admin/UpdatePolicyToUser", admin.UpdatePolicyToUser);
            Add<GetPolicyToUserRqstMdl>("Admin/GetPolicyToUser", admin.GetPolicyToUser);
            Add<GetPolicyToUserListRqstMdl>("Admin/GetPolicyToUserList", admin.GetPolicyToUserList);

            // Every other Update/Get/Get...List/Delete operation: the generic store.
            foreach (Type group in groups)
            {
                foreach (MethodInfo m in group.GetMethods())
                {
                    string operation = m.Name.Replace("WithHttpMessagesAsync", "");
                    Type request = m.GetParameters()[0].ParameterType;
                    if (!operations.ContainsKey(group.Name.Substring(1) + "/" + operation) && records.Serves(operation))
                    {
                        operations[group.Name.Substring(1) + "/" + operation] = body => records.Run(operation, JsonConvert.DeserializeObject(body, request));
                    }
                }
            }
        }
    }
}
