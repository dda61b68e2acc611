// Stands in for the product's server: a small working replacement of the AlraTor and Storage web API
// on 127.0.0.1. Routes: POST api/{Group}/{Operation} (the request model as a JSON body, the response
// model as the answer) and GET s/{shareCode}/{fileName} (a shared file's bytes).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AlraTor;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using StorageApi;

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

        /// <summary>
        /// Each operation of the client's groups goes to the handler method of the same name that
        /// takes its request model (UserApi, SalesApi, ...), else to the generic store if it serves it.
        /// </summary>
        static void Register(Store store)
        {
            Type[] groups = { typeof(IUser), typeof(ISales), typeof(IAdmin), typeof(IFeedback) };
            Records records = new Records(store, groups.SelectMany(g => g.GetMethods()));
            SalesApi sales = new SalesApi(store);
            object[] handlers = { new UserApi(store), sales, new FeedbackApi(store), new FileApi(store), new AdminApi(store, sales, records) };
            foreach (Type group in groups.Append(typeof(IStorage)))
            {
                foreach (MethodInfo m in group.GetMethods())
                {
                    string operation = m.Name.Replace("WithHttpMessagesAsync", "");
                    Type request = m.GetParameters()[0].ParameterType;
                    object handler = handlers.FirstOrDefault(h => h.GetType().GetMethod(operation, new[] { request }) != null);
                    if (handler != null)
                    {
                        MethodInfo run = handler.GetType().GetMethod(operation, new[] { request });
                        operations[group.Name.Substring(1) + "/" + operation] = body =>
                            run.Invoke(handler, new[] { JsonConvert.DeserializeObject(body, request) ?? (request == typeof(string) ? null : Activator.CreateInstance(request)) });
                    }
                    else if (records.Serves(operation))
                    {
                        operations[group.Name.Substring(1) + "/" + operation] = body => records.Run(operation, JsonConvert.DeserializeObject(body, request));
                    }
                }
            }
        }
    }
}
