// Stand-in for the product's account, SMS, order and activation service (user/, order/ and the
// test-only test/ endpoints). Users, activations and orders persist in accounts.json of the data
// folder. The SMS gateway is a device: each code goes to the console and server.log.
// An activation code is always refused; an order stays unpaid until test/MarkPaid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    public class Accounts
    {
        public class User
        {
            public int UserID;
            public string UserName = "";
            public string UserPhone = "";
            public string UserPass = "";
            public string UserRole = "1";
            public string UserScore = "0";
            public string LoginID = "";
            public List<JObject> Scores = new List<JObject>();
        }

        public class Activation
        {
            public int ActivateID;
            public string UserID;
            public string CourseID;
            public string ActivateState = "1";
            public string UserActivateID = "";
            public string OrderID = "";
            public DateTime CreateTime;
            public DateTime ActivateTime;
            public DateTime? Indate;
        }

        public class Order
        {
            public string OrderID;
            public int UserID;
            public string CourseID;
            public bool Paid;
            public DateTime CreateTime;
        }

        private class Data
        {
            public List<User> Users = new List<User>();
            public List<Activation> Activations = new List<Activation>();
            public List<Order> Orders = new List<Order>();
        }

        private class Sms
        {
            public string CodeID, Phone, Code, Type;
        }

        private readonly string file;
        private readonly Action<string> log;
        private readonly Data data;
        private readonly List<Sms> codes = new List<Sms>();
        private readonly Random random = new Random();

        public Accounts(string file, Action<string> log)
        {
            this.file = file;
            this.log = log;
            data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(file));
        }

        public static string Reply(string issuccess, string message)
        {
            return new JObject { { "issuccess", issuccess }, { "message", message } }.ToString(Formatting.None);
        }

        private static string Info(User u)
        {
            return "1|" + u.UserID + "," + u.UserName + "," + u.UserRole + "," + u.UserScore;
        }

        // 改动账号、订单或激活数据的接口：只有它们的应答之后才写回文件（登录状态每秒查询一次，不必写）
        private static readonly string[] Writes = { "user/login", "user/phonelogin", "user/insertuser", "user/updateuser", "user/updateuserpassto", "order/create", "test/markpaid", "test/addactivation" };

        /// <summary>
        /// 账号、订单接口的应答，不是这些接口时为 null
        /// </summary>
        public object Route(string path, Func<string, string> q, Func<string, string> courseCode)
        {
            lock (data)
            {
                string reply = Answer(path, q, courseCode);
                if (reply == null)
                    return null;
                if (reply.StartsWith("[") || reply.StartsWith("{"))
                    return reply;
                if (Writes.Contains(path))
                    File.WriteAllText(file, JsonConvert.SerializeObject(data, Formatting.Indented));
                string[] parts = reply.Split(new[] { '|' }, 2);
                return Reply(parts[0], parts[1]);
            }
        }

        /// <summary>
        /// "issuccess|message"，或直接的 JSON 文本
        /// </summary>
        private string Answer(string path, Func<string, string> q, Func<string, string> courseCode)
        {
            User user = path.StartsWith("user/") || path.StartsWith("order/create") || path == "test/addactivation" ? data.Users.FirstOrDefault(u => u.UserID.ToString() == q("userid")) : null;
            User byPhone = data.Users.FirstOrDefault(u => u.UserPhone == q("phone") && q("phone") != "");
            switch (path)
            {
                case "user/login":
                    user = data.Users.FirstOrDefault(u => (u.UserName == q("login") || u.UserPhone == q("login")) && q("login") != "" && u.UserPass == q("pass") && u.UserPass != "");
                    if (user == null) return "0|用户名或密码不正确";
                    user.LoginID = q("loginid");
                    return Info(user);
                case "user/getphonecode":
                    if (q("phone").Length != 11 || !q("phone").All(char.IsDigit)) return "0|手机号码错误";
                    if (q("type") == "3" && byPhone == null) return "0|该手机号未注册";
                    Sms sms = new Sms { CodeID = (codes.Count + 1).ToString(), Phone = q("phone"), Code = random.Next(100000, 1000000).ToString(), Type = q("type") };
                    codes.Add(sms);
                    log("SMS " + sms.Phone + " code " + sms.Code + " (type " + sms.Type + ", codeid " + sms.CodeID + ")");
                    return "1|" + sms.CodeID;
                case "user/phonelogin":
                    if (!CodeOk(q("phone"), q("code"), "2", null)) return "0|验证码错误";
                    user = byPhone ?? NewUser(q("phone"));
                    user.LoginID = q("loginid");
                    return user.UserName == "" ? "2|" + user.UserID : Info(user);
                case "user/insertuser":
                    if (!CodeOk(q("phone"), q("code"), "1", q("codeid"))) return "0|验证码错误";
                    if (byPhone != null && byPhone.UserName != "") return Info(byPhone);
                    return "2|" + (byPhone ?? NewUser(q("phone"))).UserID;
                case "user/updateuser":
                    if (user == null || q("name") == "" || q("pass") == "") return "0|注册信息不完整";
                    if (data.Users.Any(u => u != user && u.UserName == q("name"))) return "0|用户名已存在";
                    user.UserName = q("name");
                    user.UserPass = q("pass");
                    user.UserRole = q("role");
                    return Info(user);
                case "user/updateuserpass":
                    if (byPhone == null || !CodeOk(q("phone"), q("code"), "3", q("codeid"))) return "0|验证码错误";
                    return "1|" + byPhone.UserID;
                case "user/updateuserpassto":
                    if (user == null || q("pass") == "") return "0|密码修改失败";
                    user.UserPass = q("pass");
                    return Info(user);
                case "user/scorelist":
                    return user == null ? "0|用户不存在" : "1|" + JsonConvert.SerializeObject(user.Scores);
                case "user/islogin":
                    return user != null && user.LoginID != "" && user.LoginID == q("loginid") ? "1|在线" : "0|用户已在其它地方登录";
                case "user/liveness":
                    return "1|ok";
                case "user/getcourse":
                    // flag=false：当前有效的课程；flag=true：也包括已过期的限时课程
                    return JsonConvert.SerializeObject(data.Activations.Where(a => a.UserID == q("userid") && (q("flag") == "true" || a.Indate == null || a.Indate > DateTime.Now)));
                case "user/activate":
                    return "0|激活码无效";
                case "order/create":
                    if (user == null || courseCode(q("courseid")) == null) return "0|订单创建失败";
                    Order order = new Order { OrderID = DateTime.Now.ToString("yyyyMMddHHmmss") + (data.Orders.Count + 1), UserID = user.UserID, CourseID = courseCode(q("courseid")), CreateTime = DateTime.Now };
                    data.Orders.Add(order);
                    return "1|" + order.OrderID;
                case "order/state":
                    Order state = data.Orders.FirstOrDefault(o => o.OrderID == q("orderid"));
                    return state != null && state.Paid ? "1|已支付" : "0|未支付";
                case "test/markpaid":
                    Order paid = data.Orders.FirstOrDefault(o => o.OrderID == q("orderid"));
                    if (paid == null) return "0|订单不存在";
                    if (!paid.Paid) Activate(paid.UserID.ToString(), paid.CourseID, null, paid.OrderID);
                    paid.Paid = true;
                    return "1|已支付";
                case "test/addactivation":
                    if (user == null || courseCode(q("courseid")) == null) return "0|用户或课程不存在";
                    return "1|" + Activate(user.UserID.ToString(), courseCode(q("courseid")), q("days") == "" ? (DateTime?)null : DateTime.Now.AddDays(int.Parse(q("days"))), "");
            }
            return null;
        }

        /// <summary>
        /// 核对短信验证码（codeid 为 null 时不核对 codeid），用过即失效
        /// </summary>
        private bool CodeOk(string phone, string code, string type, string codeid)
        {
            Sms sms = codes.LastOrDefault(s => s.Phone == phone && s.Code == code && s.Type == type && (codeid == null || s.CodeID == codeid));
            if (sms == null) return false;
            sms.Code = "";
            return true;
        }

        private User NewUser(string phone)
        {
            User user = new User { UserID = data.Users.Select(u => u.UserID).DefaultIfEmpty(1000).Max() + 1, UserPhone = phone };
            data.Users.Add(user);
            return user;
        }

        private int Activate(string userid, string courseid, DateTime? indate, string orderid)
        {
            Activation a = new Activation { ActivateID = data.Activations.Count + 1, UserID = userid, CourseID = courseid, OrderID = orderid, CreateTime = DateTime.Now, ActivateTime = DateTime.Now, Indate = indate };
            data.Activations.Add(a);
            return a.ActivateID;
        }
    }
}
