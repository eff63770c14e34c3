/*
 * Exercises NUserBLL, CourseBLL and UserBLL against the in-process server and data copy that
 * ServerFixture sets up, and against the XML store kept by SqlHelper. AccountTests and
 * CatalogueTests share one fixture through the "Server" collection, so every phone from NewPhone
 * is new in the run and registrations never collide. Code-based flows must call GetPhoneCode
 * before LastCode for the same phone, because the code is read back from the server log.
 * SavedLoginTests takes no fixture; it snapshots the store when constructed and writes it back in
 * Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.Model;
using Zenretro_Uitl;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Membership in the "Server" collection makes xUnit hand this class and CatalogueTests the
    /// same ServerFixture instance, so both talk to one running server.
    /// </summary>
    [Collection("Server")]
    public class AccountTests
    {
        private readonly ServerFixture server;

        public AccountTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Hashes the password with GetMD5 before UserLogin and flattens the reply to
        /// "issuccess:message", so a good sign-in reads like "1:1001,demo,1,20" and a refused one
        /// starts with "0:".
        /// </summary>
        private static string Login(string login, string password)
        {
            JObject jb = NUserBLL.UserLogin(login, NUserBLL.GetMD5(password));
            return jb["issuccess"] + ":" + jb["message"];
        }

        [Fact]
        public void SeededUserSignsInWithTheRightPasswordOnly()
        {
            // GetMD5 maps an empty string to an empty string, not to a digest.
            Assert.Equal("", NUserBLL.GetMD5(""));
            // The seeded account signs in as user 1001 with its stored password only; the message
            // carries id, name, role and a fourth field.
            Assert.Equal("1:1001,demo,1,20", Login("demo", "123456"));
            Assert.StartsWith("0:", Login("demo", "654321"));
            // ScoreList puts a JSON array inside its message string, so the message is parsed a
            // second time before indexing.
            JArray scores = JArray.Parse(NUserBLL.ScoreList("1001")["message"].ToString());
            Assert.Equal("邀请好友", scores[1]["UserMsg"].ToString());
        }

        [Fact]
        public void RegisterThenSignInByNameOrPhone()
        {
            string phone = server.NewPhone();
            // The code id returned here must be passed back with the code; a wrong code is refused
            // with "0" and the same code id still works afterwards.
            string codeid = NUserBLL.GetPhoneCode(phone, "1")["message"].ToString();
            Assert.Equal("0", NUserBLL.InsertUser(phone, "000000", codeid)["issuccess"].ToString());
            JObject step1 = NUserBLL.InsertUser(phone, server.LastCode(phone), codeid);
            // Issuccess "2" carries the new user id as message; UpdateUser then sets name, hashed
            // password and role, and its reply repeats id, name and role followed by 0.
            Assert.Equal("2", step1["issuccess"].ToString());
            string id = step1["message"].ToString();
            Assert.Equal(id + ",reg1,3,0", NUserBLL.UpdateUser(id, "reg1", NUserBLL.GetMD5("pw1"), "3")["message"].ToString());
            // Both the name and the phone number work as the login for the same account.
            Assert.Equal("1:" + id + ",reg1,3,0", Login("reg1", "pw1"));
            Assert.Equal("1:" + id + ",reg1,3,0", Login(phone, "pw1"));
        }

        [Fact]
        public void ResetThenSignInWithTheNewPassword()
        {
            string phone = server.NewPhone();
            string id = server.Register(phone, "reset1", "old");
            // Type "3" requests a reset code; UpdateUserPass checks it and answers with the
            // account's id, and only then does UpdateUserPassTo store the new hash.
            string codeid = NUserBLL.GetPhoneCode(phone, "3")["message"].ToString();
            Assert.Equal(id, NUserBLL.UpdateUserPass(phone, server.LastCode(phone), codeid)["message"].ToString());
            Assert.Equal("1", NUserBLL.UpdateUserPassTo(id, NUserBLL.GetMD5("new"))["issuccess"].ToString());
            Assert.StartsWith("0:", Login("reset1", "old"));
            Assert.StartsWith("1:", Login("reset1", "new"));
            // A reset code is refused for a phone that has no account, which NewPhone guarantees.
            Assert.Equal("0", NUserBLL.GetPhoneCode(server.NewPhone(), "3")["issuccess"].ToString());
        }

        [Fact]
        public void SmsCodeSignInRegistersANewPhone()
        {
            string known = server.NewPhone();
            string id = server.Register(known, "sms1", "pw");
            // Type "2" sends a sign-in code; for a known phone UserPhone refuses a wrong code and,
            // with the right one, returns the same id, name, role and fourth field as a password
            // sign-in.
            NUserBLL.GetPhoneCode(known, "2");
            Assert.Equal("0", NUserBLL.UserPhone(known, "000000")["issuccess"].ToString());
            Assert.Equal(id + ",sms1,1,0", NUserBLL.UserPhone(known, server.LastCode(known))["message"].ToString());

            // For a phone without an account the right code creates one: issuccess "2" and a new
            // user id.
            string fresh = server.NewPhone();
            NUserBLL.GetPhoneCode(fresh, "2");
            JObject jb = NUserBLL.UserPhone(fresh, server.LastCode(fresh));
            Assert.Equal("2", jb["issuccess"].ToString());
            Assert.NotEqual(id, jb["message"].ToString());
        }

        [Fact]
        public void SecondSignInEndsTheFirst()
        {
            // Each UserLogin keeps its session in the static NUserBLL.loginID, which UserIsLogin
            // checks; putting the first id back shows the server dropped it when the same account
            // signed in again.
            Login("demo", "123456");
            string first = NUserBLL.loginID;
            Assert.Equal("1", NUserBLL.UserIsLogin()["issuccess"].ToString());
            Login("demo", "123456");
            string second = NUserBLL.loginID;
            NUserBLL.loginID = first;
            Assert.Equal("0", NUserBLL.UserIsLogin()["issuccess"].ToString());
            // Restoring the second id leaves the static session as the last sign-in set it, for
            // later tests.
            NUserBLL.loginID = second;
            Assert.Equal("1", NUserBLL.UserIsLogin()["issuccess"].ToString());
        }

        [Fact]
        public void CoursesAppearOnceTheTestAddsThem()
        {
            string id = server.Register(server.NewPhone(), "owner1", "pw");
            // A fresh account yields an empty list, not null, as long as the server answers.
            Assert.Empty(NUserBLL.GetCourseByUserID(id, false));
            // The test server's AddActivation grants a course; the second grant, with days=-1, is
            // left out when the flag is false and listed when it is true.
            Assert.Equal("1", server.Call("test/AddActivation?userid=" + id + "&courseid=1201a")["issuccess"].ToString());
            server.Call("test/AddActivation?userid=" + id + "&courseid=2201a&days=-1");

            CourseActivates owned = NUserBLL.GetCourseByUserID(id, false).Single();
            Assert.Equal("1201a", owned.CourseID);
            Assert.Null(owned.Indate);
            Assert.Equal(new[] { "1201a", "2201a" }, NUserBLL.GetCourseByUserID(id, true).Select(c => c.CourseID).ToArray());
            // GetCourseByUserID also keeps its last result in the static NUserBLL.list, here the
            // two entries of the true call.
            Assert.Equal(2, NUserBLL.list.Count);

            // With AdminUrl on a port nothing listens on, GetCourseByUserID returns null instead
            // of throwing; finally puts the fixture's Url back so later tests still reach the
            // server.
            StaticPropertiesUitl.AdminUrl = "http://127.0.0.1:1/";
            try
            {
                Assert.Null(NUserBLL.GetCourseByUserID(id, false));
            }
            finally
            {
                StaticPropertiesUitl.AdminUrl = server.Url;
            }
        }
    }

    [Collection("Server")]
    public class CatalogueTests
    {
        /// <summary>
        /// Taking the fixture makes xUnit start the server and point StaticPropertiesUitl at it
        /// before these tests, even though the body keeps no reference.
        /// </summary>
        public CatalogueTests(ServerFixture server)
        {
        }

        [Fact]
        public void CourseListsComeFromTheServer()
        {
            // The list comes back from the server in this order, with name, price and year filled
            // from its catalogue.
            var list = CourseBLL.GetCourseListBySubject("2", "1");
            Assert.Equal(new[] { "1201a", "1201b", "1202a" }, list.Select(c => c.CourseID).ToArray());
            Assert.Equal("语文一年级上册", list[0].CourseName);
            Assert.Equal("98", list[0].CourseMoney);
            Assert.Equal("2020", list[0].Year);
            Assert.Equal(23, CourseUitl.GetCourseNO().Count);

            // The three-argument GetCourseByID fills CourseName, SubjectName and Id from the
            // server's reply for one course.
            CourseModel model = CourseBLL.GetCourseByID("0", "0", "6201a");
            Assert.Equal("第一辑", model.CourseName);
            Assert.Equal("弟子规", model.SubjectName);
            Assert.Equal("21", model.Id);
        }

        [Fact]
        public void CoverIsDownloadedIntoTheImageFolder()
        {
            // DownImage saves the cover as Image/<id>.png under the current directory; the test
            // checks the PNG signature and deletes the file even when the check fails.
            string file = Path.Combine(Environment.CurrentDirectory, "Image", "1201a.png");
            CourseUitl.DownImage("1201a");
            try
            {
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(file).Take(4).ToArray());
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    /// <summary>
    /// Saved sign-ins and the user's node in the platform store; the store is put back afterwards.
    /// </summary>
    public class SavedLoginTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own snapshot, restored in
        /// Dispose.
        /// </summary>
        private readonly string saved = SqlHelper.GetXml();

        public void Dispose()
        {
            SqlHelper.SetXml(saved);
        }

        [Fact]
        public void SavedSignInRoundTrip()
        {
            DateTime date = new DateTime(2024, 5, 1, 8, 0, 0);
            UserBLL.AddLoginNameXml(new UserLoginModel { UserID = "demo", UserLogin = "demo", UserPass = "aa", VLogin = "False", LoginType = "False", LoginDate = date });
            UserBLL.AddLoginNameXml(new UserLoginModel { UserID = "kid", UserLogin = "kid", UserPass = "bb", VLogin = "False", LoginType = "False", LoginDate = date });
            // UpdUser replaces the fields of the saved entry whose UserID matches, leaving the
            // other entry alone.
            UserBLL.UpdUser(new UserLoginModel { UserID = "demo", UserLogin = "demo", UserPass = "cc", VLogin = "True", LoginType = "True", LoginDate = date.AddDays(1) });

            var list = UserBLL.GetUserList();
            // GetUserList keeps insertion order and shows the updated password, flag and date for
            // demo.
            Assert.Equal(new[] { "demo:cc:True:2024-05-02", "kid:bb:False:2024-05-01" },
                list.Select(m => m.UserLogin + ":" + m.UserPass + ":" + m.VLogin + ":" + m.LoginDate.ToString("yyyy-MM-dd")).ToArray());

            // Calling setAddress twice for one id leaves a single User node under the store's
            // second top-level child, with three child lists and no notes.
            UserBLL.setAddress(1002);
            UserBLL.setAddress(1002);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(SqlHelper.GetXml());
            XmlElement user = (XmlElement)doc.DocumentElement.ChildNodes[1].ChildNodes.Cast<XmlElement>().Single();
            Assert.Equal("1002", user.GetAttribute("UserID"));
            Assert.Equal(3, user.ChildNodes.Count);
            Assert.Empty(NotesBLL.GetStudyNotesList("1002"));
        }
    }
}
