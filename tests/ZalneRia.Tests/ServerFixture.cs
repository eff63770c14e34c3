using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using StandIn;
using Xunit;
using ZalneRia.BLL;
using Zenretro_Uitl;

namespace ZalneRia.Tests
{
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// Runs the stand-in web server in this process on a free loopback port, on a temporary copy of
    /// its data, and points StaticPropertiesUitl.AdminUrl and Path at it.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string Url;
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "ZalneRiaServer" + Guid.NewGuid().ToString("N"));
        private readonly WebServer server;
        private readonly string adminUrl = StaticPropertiesUitl.AdminUrl, path = StaticPropertiesUitl.Path;
        private static int phones;

        public ServerFixture()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData");
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string target = DataDir + file.Substring(source.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new WebServer(DataDir);
            server.Start(port);
            Url = "http://127.0.0.1:" + port + "/";
            StaticPropertiesUitl.AdminUrl = StaticPropertiesUitl.Path = Url;
        }

        /// <summary>
        /// GET Url + pathAndQuery (e.g. "test/AddActivation?userid=1002&amp;courseid=1201a"), the reply as JSON
        /// </summary>
        public JToken Call(string pathAndQuery)
        {
            return JToken.Parse(HttpHelper.SendRequest(Url + pathAndQuery, Encoding.UTF8));
        }

        /// <summary>
        /// The last SMS code the server sent to the phone (from its server.log)
        /// </summary>
        public string LastCode(string phone)
        {
            return File.ReadAllLines(Path.Combine(DataDir, "server.log"))
                .Select(l => Regex.Match(l, "SMS " + phone + " code (\\d{6})")).Last(m => m.Success).Groups[1].Value;
        }

        /// <summary>
        /// A new phone number, unique in this test run
        /// </summary>
        public string NewPhone()
        {
            return "139" + (10000000 + ++phones);
        }

        /// <summary>
        /// Registers a new account through NUserBLL (SMS code, then name, password and role "1"); returns its user id
        /// </summary>
        public string Register(string phone, string name, string password)
        {
            string codeid = NUserBLL.GetPhoneCode(phone, "1")["message"].ToString();
            string userid = NUserBLL.InsertUser(phone, LastCode(phone), codeid)["message"].ToString();
            NUserBLL.UpdateUser(userid, name, NUserBLL.GetMD5(password), "1");
            return userid;
        }

        public void Dispose()
        {
            server.Stop();
            StaticPropertiesUitl.AdminUrl = adminUrl;
            StaticPropertiesUitl.Path = path;
            Directory.Delete(DataDir, true);
        }
    }
}
