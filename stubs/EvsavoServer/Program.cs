// Stand-in for the monitoring service that the recorder saves its transactions to: a small HTTP
// server on 127.0.0.1 that keeps transactions in memory, apart for each scope, and serves the
// location template and profiles from evsavo-data.json beside it.
// Usage: EvsavoServer.exe PORT
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace EvsavoServer
{
    public class Program
    {
        static readonly JavaScriptSerializer json = new JavaScriptSerializer();
        static readonly Dictionary<string, SortedDictionary<int, Dictionary<string, object>>> scopes = new Dictionary<string, SortedDictionary<int, Dictionary<string, object>>>();
        static int lastId = 0;

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Listening on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Serves on a background thread until the returned listener is stopped.
        /// </summary>
        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Thread thread = new Thread(delegate ()
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Handle(listener.GetContext());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
            return listener;
        }

        static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string method = request.HttpMethod;
            Dictionary<string, object> body = null;
            if (request.HasEntityBody)
            {
                using (StreamReader reader = new StreamReader(request.InputStream))
                {
                    body = json.Deserialize<Dictionary<string, object>>(reader.ReadToEnd());
                }
            }
            int status = 200;
            object answer;
            lock (scopes)
            {
                string scope = request.QueryString["scope"] ?? "";
                SortedDictionary<int, Dictionary<string, object>> transactions;
                if (!scopes.TryGetValue(scope, out transactions))
                {
                    transactions = scopes[scope] = new SortedDictionary<int, Dictionary<string, object>>();
                }
                Dictionary<string, object> transaction = null;
                int id;
                bool known = path.StartsWith("/api/transactions/")
                    && int.TryParse(path.Substring("/api/transactions/".Length), out id)
                    && transactions.TryGetValue(id, out transaction);

                if (method == "GET" && (path == "/api/location_template" || path == "/api/location_profiles"))
                {
                    Dictionary<string, object> data = json.Deserialize<Dictionary<string, object>>(
                        File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "evsavo-data.json")));
                    answer = data[path.Substring("/api/".Length)];
                }
                else if (method == "GET" && path == "/api/transactions")
                {
                    List<object> names = new List<object>();
                    foreach (Dictionary<string, object> t in transactions.Values)
                    {
                        names.Add(new Dictionary<string, object> { { "sequence_id", t["sequence_id"] }, { "sequence_name", t["sequence_name"] } });
                    }
                    answer = names;
                }
                else if (method == "POST" && path == "/api/transactions" && body != null)
                {
                    id = ++lastId;
                    body["sequence_id"] = id.ToString();
                    transactions[id] = body;
                    answer = Result("Saved Successfully", "Transaction " + body["sequence_name"] + " saved", id.ToString());
                }
                else if (known && method == "GET")
                {
                    answer = transaction;
                }
                else if (known && method == "PUT" && body != null)
                {
                    transaction["steps"] = body["steps"];
                    answer = Result("Updated Successfully", "Transaction " + transaction["sequence_name"] + " updated", null);
                }
                else
                {
                    status = 404;
                    answer = Result("Failed", "No such transaction or resource: " + method + " " + path, null);
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(json.Serialize(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static Dictionary<string, object> Result(string status, string desc, string sequenceId)
        {
            Dictionary<string, object> result = new Dictionary<string, object> { { "Status", status }, { "Desc", desc } };
            if (sequenceId != null)
            {
                result["sequence_id"] = sequenceId;
            }
            return result;
        }
    }
}
