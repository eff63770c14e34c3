/*
 * Wraps the site's HTTP GET endpoints. Url builds the query string, Send fetches it and parses the
 * reply as JSON, and the public methods pass their arguments through as name/value pairs.
 * UserLogin and UserPhone pass the reply through SignIn, which stores the server's user ID and a
 * fresh login ID in static fields. UserIsLogin later sends those two back, so it checks a real
 * session only after a successful login. GetCourseByUserID also keeps the latest course list in
 * the shared static list.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalneRia.Model;
using Zenretro_Uitl;

namespace ZalneRia.BLL
{
    /// <summary>
    /// 用户接口（网站 user/ 控制器）。应答为 {"issuccess":"..","message":".."}，请求失败时为 null
    /// </summary>
    public class NUserBLL
    {
        /// <summary>
        /// 本次登录的标识，未登录时为 ""
        /// </summary>
        public static string loginID = "";

        /// <summary>
        /// 用户已拥有的课程（GetCourseByUserID 的结果）
        /// </summary>
        public static List<CourseActivates> list = new List<CourseActivates>();

        /// <summary>
        /// Set only by SignIn, from the first comma-separated part of a successful login message;
        /// it stays "" until then.
        /// </summary>
        private static string userID = "";

        /// <summary>
        /// Returns the lowercase hex of the UTF-8 MD5 hash, so the 16 hash bytes become 32
        /// characters; an empty input yields "" instead of a hash.
        /// </summary>
        public static string GetMD5(string str)
        {
            if (str == "")
                return "";
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                // "x2" writes two lowercase hex digits per byte, so byte 10 becomes "0a".
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(str)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// args must alternate name, value. The first pair opens with "?" and later pairs with
        /// "&amp;", so ("a","1","b","x y") gives AdminUrl + action + "?a=1&amp;b=x%20y". Values are
        /// escaped and a null value becomes empty, while names are appended as given.
        /// </summary>
        private static string Url(string action, params string[] args)
        {
            StringBuilder sb = new StringBuilder(StaticPropertiesUitl.AdminUrl + action);
            for (int i = 0; i < args.Length; i += 2)
                sb.Append(i == 0 ? "?" : "&").Append(args[i]).Append("=").Append(Uri.EscapeDataString(args[i + 1] ?? ""));
            return sb.ToString();
        }

        /// <summary>
        /// GET AdminUrl + action，args 为成对的参数名与值；无应答或应答不是 JSON 时为 null
        /// </summary>
        public static JObject Send(string action, params string[] args)
        {
            string str = HttpHelper.SendRequest(Url(action, args), Encoding.UTF8);
            try
            {
                // An empty reply and a body that is not JSON both end as null, so callers must
                // check for null before indexing.
                return str == "" ? null : JObject.Parse(str);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// 登录成功（"1" 或新号码 "2"）后记下本次登录
        /// </summary>
        private static JObject SignIn(JObject obj, string id)
        {
            if (obj != null && (obj["issuccess"].ToString() == "1" || obj["issuccess"].ToString() == "2"))
            {
                // For example, a message "15,abc" stores userID "15".
                userID = obj["message"].ToString().Split(',')[0];
                // Stores the same id that was sent to the server, so UserIsLogin reports the login
                // the server recorded.
                loginID = id;
            }
            return obj;
        }

        public static JObject UserLogin(string login, string pass)
        {
            // The "N" format gives 32 hex digits without hyphens, and a new id is made for each
            // attempt.
            string id = Guid.NewGuid().ToString("N");
            return SignIn(Send("user/Login", "login", login, "pass", pass, "loginid", id), id);
        }

        public static JObject UserPhone(string phone, string code)
        {
            string id = Guid.NewGuid().ToString("N");
            return SignIn(Send("user/PhoneLogin", "phone", phone, "code", code, "loginid", id), id);
        }

        /// <summary>
        /// 获取短信验证码，type：1 注册，2 登录，3 找回密码
        /// </summary>
        public static JObject GetPhoneCode(string phone, string type)
        {
            return Send("user/GetPhoneCode", "phone", phone, "type", type);
        }

        public static JObject InsertUser(string phone, string code, string codeid)
        {
            return Send("user/InsertUser", "phone", phone, "code", code, "codeid", codeid);
        }

        /// <summary>
        /// 注册第二步：用户名、密码、角色。调用方不判断 null，失败时给出 "0"
        /// </summary>
        public static JObject UpdateUser(string userid, string name, string pass, string role)
        {
            return Send("user/UpdateUser", "userid", userid, "name", name, "pass", pass, "role", role) ?? Failed();
        }

        public static JObject UpdateUserPass(string phone, string code, string codeid)
        {
            return Send("user/UpdateUserPass", "phone", phone, "code", code, "codeid", codeid);
        }

        /// <summary>
        /// 设置新密码。调用方不判断 null，失败时给出 "0"
        /// </summary>
        public static JObject UpdateUserPassTo(string userid, string pass)
        {
            return Send("user/UpdateUserPassTo", "userid", userid, "pass", pass) ?? Failed();
        }

        public static JObject ScoreList(string userid)
        {
            return Send("user/ScoreList", "userid", userid);
        }

        /// <summary>
        /// 本次登录是否仍有效："0" 表示账号已在其它地方登录
        /// </summary>
        public static JObject UserIsLogin()
        {
            return Send("user/IsLogin", "userid", userID, "loginid", loginID);
        }

        /// <summary>
        /// 用户已激活或购买的课程，没有时为空列表，服务器无应答时为 null
        /// </summary>
        public static List<CourseActivates> GetCourseByUserID(string userid, bool flag)
        {
            // flag is sent as the text "true" or "false".
            string str = HttpHelper.SendRequest(Url("user/GetCourse", "userid", userid, "flag", flag ? "true" : "false"), Encoding.UTF8);
            if (str == "")
                return null;
            List<CourseActivates> courses = JsonConvert.DeserializeObject<List<CourseActivates>>(str);
            // The static list gets a new List holding the same items, so adding to or removing
            // from the returned list does not change it; it is replaced only when a reply arrives.
            list = new List<CourseActivates>(courses);
            return courses;
        }

        /// <summary>
        /// Builds a new object on each call, so a caller that changes one does not affect later
        /// failures.
        /// </summary>
        private static JObject Failed()
        {
            return new JObject { { "issuccess", "0" }, { "message", "网络异常" } };
        }
    }
}
