// Stand-in for the product's web server (the AdminUrl/Path site of App.config): course catalogue,
// adverts, the limited-time-free window, static content (www folder) and the account, order and
// activation API. It works on the data files of its data folder (ServerData beside the program,
// or the folder given on the command line).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class WebServer
    {
        private readonly string dataDir;
        private readonly string www;
        private readonly JArray courses;
        private readonly JArray adverts;
        private readonly Accounts accounts;
        private readonly Dictionary<string, int> pageViews = new Dictionary<string, int>();
        private readonly object logLock = new object();
        private HttpListener listener;

        public WebServer(string dataDir)
        {
            this.dataDir = dataDir;
            www = Path.Combine(dataDir, "www");
            courses = JArray.Parse(File.ReadAllText(Path.Combine(dataDir, "courses.json")));
            adverts = JArray.Parse(File.ReadAllText(Path.Combine(dataDir, "adverts.json")));
            accounts = new Accounts(Path.Combine(dataDir, "accounts.json"), Log);
            // 封面与广告图：缺少的生成空白图片
            foreach (string name in courses.Select(c => "Image/" + c["CourseNameFrom"] + ".png").Concat(adverts.Select(a => (string)a["ImageAddress"])))
            {
                string file = Path.Combine(www, name);
                if (File.Exists(file)) continue;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (Bitmap bmp = new Bitmap(160, 120))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.White);
                    bmp.Save(file, ImageFormat.Png);
                }
            }
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
            Log("listening on http://127.0.0.1:" + port + "/ (data " + dataDir + ")");
        }

        public void Stop()
        {
            listener.Close();
        }

        public void Log(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text;
            lock (logLock)
            {
                Console.WriteLine(line);
                File.AppendAllText(Path.Combine(dataDir, "server.log"), line + Environment.NewLine);
            }
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                string[] raw = context.Request.RawUrl.Split(new[] { '?' }, 2);
                string path = string.Join("/", raw[0].Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
                Dictionary<string, string> query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (string pair in (raw.Length > 1 ? raw[1] : "").Split('&'))
                {
                    string[] kv = pair.Split(new[] { '=' }, 2);
                    if (kv[0] != "")
                        query[kv[0]] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
                }
                Func<string, string> q = key => query.ContainsKey(key) ? query[key] : "";
                object reply = Route(path.ToLowerInvariant(), q);
                if (reply == null)
                    reply = StaticFile(path);
                if (reply == null)
                {
                    context.Response.StatusCode = 404;
                    reply = Encoding.UTF8.GetBytes("not found");
                }
                byte[] body = reply as byte[] ?? Encoding.UTF8.GetBytes(reply is JToken ? ((JToken)reply).ToString(Newtonsoft.Json.Formatting.None) : reply.ToString());
                string text = reply as string;
                context.Response.ContentType = reply is byte[] ? ContentType(path) : text != null && text.StartsWith("<") ? "text/html; charset=utf-8" : "application/json; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception ex)
            {
                Log("error " + context.Request.RawUrl + ": " + ex.Message);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }

        /// <summary>
        /// 接口地址的应答（JSON 或 HTML 文本），不是接口时为 null
        /// </summary>
        private object Route(string path, Func<string, string> q)
        {
            switch (path)
            {
                case "course/getcoursejson":
                    return new JArray(courses.Where(c => Match((string)c["CourseNameFrom"], q("subject"), 0) && Match((string)c["CourseNameFrom"], q("version"), 1)));
                case "course/getcourse":
                    return Course(q("id"));
                case "chapter/index":
                    JToken course = Course(q("id"));
                    if (course == null) return null;
                    StringBuilder html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"></head><body><h2>" + course["CourseName"] + " 目录</h2><ol>");
                    for (int i = 1; i <= 5; i++) html.Append("<li>第" + i + "课</li>");
                    return html.Append("</ol></body></html>").ToString();
                case "advertising/getbystate":
                    return new JArray(adverts.Where(a => (int)a["State"] == 1));
                case "advertising/setpv":
                    lock (pageViews)
                    {
                        pageViews[q("id")] = (pageViews.ContainsKey(q("id")) ? pageViews[q("id")] : 0) + 1;
                        return Accounts.Reply("1", pageViews[q("id")].ToString());
                    }
                case "course/getcddtetime":
                    return File.ReadAllText(Path.Combine(dataDir, "freetime.json"));
            }
            return accounts.Route(path, q, id => (string)Course(id)?["CourseNameFrom"]);
        }

        private static bool Match(string code, string value, int index)
        {
            return value == "0" || value == "" || (code.Length > index && code.Substring(index, 1) == value);
        }

        private JToken Course(string id)
        {
            return courses.FirstOrDefault(c => string.Equals((string)c["CourseNameFrom"], id, StringComparison.OrdinalIgnoreCase) || c["CourseID"].ToString() == id);
        }

        /// <summary>
        /// www 下的文件，路径不分大小写
        /// </summary>
        private byte[] StaticFile(string path)
        {
            string current = www;
            foreach (string part in path.Split('/'))
            {
                string next = Directory.Exists(current) ? Directory.GetFileSystemEntries(current).FirstOrDefault(e => string.Equals(Path.GetFileName(e), Uri.UnescapeDataString(part), StringComparison.OrdinalIgnoreCase)) : null;
                if (next == null) return null;
                current = next;
            }
            return File.Exists(current) ? File.ReadAllBytes(current) : null;
        }

        private static string ContentType(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".swf": return "application/x-shockwave-flash";
                case ".xml": return "text/xml; charset=utf-8";
                case ".html": return "text/html; charset=utf-8";
                default: return "application/octet-stream";
            }
        }
    }
}
