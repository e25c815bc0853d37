// Stand-in for the stock service behind Program.host and the data address in
// FormMain.GetData(string), which these machines cannot reach. It serves only what Cydenex calls,
// from the JSON files of a data folder:
//   POST api/login            {"username","password"} checked against users.json; sets a session cookie
//   GET  api/data/sort, hot   sort.json, hot.json
//   GET  api/data/selection?s=N  selection<N>.json
//   GET  api/data/live?t=T    the items of live.json published after T (Unix seconds)
// Only the live answer carries a timestamp: the newest publish_at it returns, or T when it returns
// none. The others carry 0, which Cydenex does not keep.
// Usage: mono StockService.exe <port> <data folder>
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace StockService
{
    static class Program
    {
        static readonly JavaScriptSerializer ser = new JavaScriptSerializer();
        static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        static string dataFolder;

        static void Main(string[] args)
        {
            dataFolder = args[1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("StockService listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            string body;
            if (path == "api/login" && context.Request.HttpMethod == "POST")
            {
                string json = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var login = ser.Deserialize<Dictionary<string, string>>(json);
                var user = ((object[])Read("users.json")).Cast<Dictionary<string, object>>()
                    .FirstOrDefault(u => login.ContainsKey("username") && login.ContainsKey("password")
                        && (string)u["username"] == login["username"] && (string)u["password"] == login["password"]);
                if (user == null)
                {
                    body = Envelope("401", "用户名或密码错误", "", 0, "\"\"");
                }
                else
                {
                    string session = Guid.NewGuid().ToString("N");
                    sessions[session] = user["id"].ToString();
                    context.Response.AppendCookie(new Cookie("session", session, "/"));
                    var shown = user.Where(p => p.Key != "password").ToDictionary(p => p.Key, p => p.Value);
                    body = Envelope("201", "", user["id"].ToString(), 0, ser.Serialize(ser.Serialize(shown)));
                }
            }
            else
            {
                Cookie cookie = context.Request.Cookies["session"];
                string userId;
                if (cookie == null || !sessions.TryGetValue(cookie.Value, out userId))
                    body = Envelope("401", "请先登录", "", 0, "\"\"");
                else if (path == "api/data/sort" || path == "api/data/hot")
                    body = Envelope("201", "", userId, 0, ser.Serialize(Read(path.Substring(9) + ".json")));
                else if (path == "api/data/selection")
                    body = Envelope("201", "", userId, 0, ser.Serialize(Read("selection" + int.Parse(context.Request.QueryString["s"]) + ".json")));
                else if (path == "api/data/live")
                {
                    long t = long.Parse(context.Request.QueryString["t"] ?? "0");
                    var lives = ((IEnumerable)((Dictionary<string, object>)Read("live.json"))["lives"]).Cast<Dictionary<string, object>>()
                        .Where(l => PublishAt(l) > t)
                        .ToList();
                    body = Envelope("201", "", userId, lives.Select(PublishAt).DefaultIfEmpty(t).Max(), ser.Serialize(new Dictionary<string, object> { { "lives", lives } }));
                }
                else
                {
                    context.Response.StatusCode = 404;
                    return;
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.KeepAlive = false;
            context.Response.ContentType = "application/json;charset=UTF-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static long PublishAt(Dictionary<string, object> live)
        {
            return new DateTimeOffset(DateTime.Parse((string)live["publish_at"])).ToUnixTimeSeconds();
        }

        static object Read(string file)
        {
            return ser.DeserializeObject(File.ReadAllText(Path.Combine(dataFolder, file), Encoding.UTF8));
        }

        // result comes last: FormMain.GetData(string) finds the nested object by its closing "}}".
        static string Envelope(string code, string info, string userId, long timestamp, string result)
        {
            return "{\"code\":" + ser.Serialize(code) + ",\"info\":" + ser.Serialize(info) + ",\"userId\":" + ser.Serialize(userId)
                + ",\"timestamp\":" + timestamp + ",\"result\":" + result + "}";
        }
    }
}
