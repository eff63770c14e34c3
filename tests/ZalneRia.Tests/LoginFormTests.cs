using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StandIn;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.LoginControl;
using Zenretro_Uitl;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The sign-in, registration and password dialogs against the stand-in, driven as a user drives
    /// them: the dialog is opened with ShowDialog and a timer types into its boxes and clicks.
    /// </summary>
    [Collection("Server")]
    public class LoginFormTests : IDisposable
    {
        private readonly ServerFixture server;
        /// <summary>
        /// The store's XML as it was before the test, written back by Dispose.
        /// </summary>
        private readonly string saved = SqlHelper.GetXml();
        // a stand-in a test starts of its own, stopped afterwards
        private WebServer large;

        public LoginFormTests(ServerFixture server)
        {
            this.server = server;
            // Each test starts signed out.
            FormUserLogin.userid = FormUserLogin.username = FormUserLogin.userrole = FormUserLogin.userscore = "";
        }

        public void Dispose()
        {
            SqlHelper.SetXml(saved);
            if (large != null)
            {
                // The dialogs read AdminUrl for every call, so it is pointed back at the shared
                // server once the extra one has stopped.
                large.Stop();
                StaticPropertiesUitl.AdminUrl = server.Url;
            }
        }

        private static void Type(Form form, string name, string text)
        {
            // Setting Text raises TextChanged only when the value changes. That is why a box is
            // set to "x" before "" when it must be cleared.
            form.Controls.Find(name, true)[0].Text = text;
        }

        private static void Click(Form form, string name)
        {
            Control c = form.Controls.Find(name, true)[0];
            // Only OnClick is raised here, unlike the catalogue tests, which also raise
            // MouseClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Opens the dialog as the program does and runs the steps once it is up; a dialog the
        /// steps leave open is then cancelled.
        /// </summary>
        private static DialogResult Run(Form form, Action<Form> steps)
        {
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The timer stops first, so steps that pump messages themselves cannot re-enter
                // this tick.
                timer.Stop();
                try { steps(form); }
                catch (Exception ex) { error = ex; }
                if (form.DialogResult == DialogResult.None)
                    form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            // ShowDialog blocks here until the steps or the cancel set a DialogResult.
            DialogResult result = form.ShowDialog();
            if (error != null)
                throw new Exception("dialog step failed", error);
            return result;
        }

        /// <summary>
        /// A free loopback port (nothing listens on it)
        /// </summary>
        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. After Stop nothing listens on it, so a
            // connection to it gets no reply.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Asks for an SMS code on the current page and types the code the server sent.
        /// </summary>
        private void EnterCode(Form form, string phone)
        {
            Type(form, "txtUserPhone", phone);
            // The click asks the server to send a code, which the fixture then reports for that
            // phone.
            Click(form, "lblGetCode");
            Type(form, "txtUserCode", server.LastCode(phone));
        }

        [Fact]
        public void SignInChecksNameAndPassword()
        {
            string phone = server.NewPhone(), name = "u" + phone;
            string id = server.Register(phone, name, "right1");
            // userLoginClick is a static event raised on a successful sign-in. It must stay
            // unraised while sign-in fails.
            bool raised = false;
            FormUserLogin.UserLoginClick onLogin = (s, e) => raised = true;
            FormUserLogin.userLoginClick += onLogin;

            DialogResult result = Run(new FormUserLogin(), f =>
            {
                // Typing "x" first makes clearing the box a real change.
                Type(f, "txtUserName", "x");
                Type(f, "txtUserName", "");
                Type(f, "txtPass", "right1");
                // An empty name is rejected before any server call, with its own message.
                Click(f, "pbLogin");
                Assert.Equal("请输入用户名！", UserLoginControl.lblShowMsg.Text);

                Type(f, "txtUserName", name);
                Type(f, "txtPass", "wrong");
                Click(f, "pbLogin");
                Assert.True(UserLoginControl.lblShowMsg.Visible);
                Assert.Equal("用户名或密码不正确！", UserLoginControl.lblShowMsg.Text);
                // A wrong password leaves the dialog open and raises nothing.
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.False(raised);

                Type(f, "txtPass", "right1");
                // The right password closes the dialog with OK and fills the user fields.
                Click(f, "pbLogin");
            });
            FormUserLogin.userLoginClick -= onLogin;

            Assert.Equal(DialogResult.OK, result);
            Assert.True(raised);
            Assert.Equal(new[] { id, name, "1" }, new[] { FormUserLogin.userid, FormUserLogin.username, FormUserLogin.userrole });
            // the closed dialog leaves nothing on the controls' static events
            Assert.Null(typeof(UserLoginControl).GetField("picBoxLogin", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }

        [Fact]
        public void RegisterInTwoSteps()
        {
            string phone = server.NewPhone(), name = "r" + phone, message = null;
            // a stand-in of its own, whose next user id (40001) is above 32767
            string dir = Path.Combine(server.DataDir, "large");
            Directory.CreateDirectory(dir);
            foreach (string file in new[] { "courses.json", "adverts.json" })
                File.Copy(Path.Combine(server.DataDir, file), Path.Combine(dir, file));
            // The only existing account has id 40000, so this server hands out 40001.
            File.WriteAllText(Path.Combine(dir, "accounts.json"), "{\"Users\":[{\"UserID\":40000}]}");
            int port = FreePort();
            large = new WebServer(dir);
            large.Start(port);
            // The dialogs now talk to this server until Dispose restores the shared one.
            StaticPropertiesUitl.AdminUrl = "http://127.0.0.1:" + port + "/";
            DialogResult result = Run(new FormUserLogin(), f =>
            {
                Click(f, "lblRegister");
                Type(f, "txtUserPhone", phone);
                Click(f, "lblGetCode");
                // The code is taken from the server log line "SMS <phone> code NNNNNN", the six
                // digits after the phone.
                Type(f, "txtUserCode", Regex.Match(File.ReadAllText(Path.Combine(dir, "server.log")), "SMS " + phone + " code (\\d{6})").Groups[1].Value);
                // The first step checks the phone and code, then the second step asks for name and
                // password.
                Click(f, "pbRegister");

                Type(f, "txtUserName", name);
                Type(f, "txtUserPass", "pw1234");
                Type(f, "txtIsPass", "pw1234");
                // pbTeacher picks the role that the test later reads back as "3".
                Click(f, "pbTeacher");
                // the "注册成功" box is answered by its button
                Timer timer = new Timer { Interval = 50 };
                // The success box is modal inside the pbOK click, so only a timer can answer it
                // while that click is still running.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is FormShow)
                        {
                            timer.Stop();
                            message = open.Controls.Find("lblMessage", true)[0].Text;
                            // The box's button is answered through OnMouseClick rather than
                            // OnClick.
                            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(open.Controls.Find("lblOK", true)[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                            return;
                        }
                    }
                };
                timer.Start();
                Click(f, "pbOK");
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("注册成功", message);
            // An id above 32767 must come back whole in the user fields and in the store.
            Assert.Equal(new[] { "40001", name, "3" }, new[] { FormUserLogin.userid, FormUserLogin.username, FormUserLogin.userrole });
            Assert.Contains("UserID=\"40001\"", SqlHelper.GetXml());
            // The phone number also works as a sign-in name.
            Assert.Equal("1", NUserBLL.UserLogin(phone, NUserBLL.GetMD5("pw1234"))["issuccess"].ToString());
        }

        [Fact]
        public void ResetCodeRequestShowsWhyItFailed()
        {
            // a phone that is not registered, then no reply at all
            string phone = server.NewPhone(), closed = "http://127.0.0.1:" + FreePort() + "/";
            // Shared by both dialogs, which show the same messages in different static labels.
            Action<Form, Func<string>> steps = (f, shown) =>
            {
                Type(f, "txtUserPhone", phone);
                Click(f, "lblGetCode");
                Assert.Equal("该手机号未注册", shown());
                // The unreachable address gives the network error. finally restores AdminUrl even
                // if the click throws.
                StaticPropertiesUitl.AdminUrl = closed;
                try { Click(f, "lblGetCode"); }
                finally { StaticPropertiesUitl.AdminUrl = server.Url; }
                Assert.Equal("网络异常", shown());
            };
            Run(new FormUserLogin(), f =>
            {
                // lblPassUp switches the sign-in dialog to its reset page.
                Click(f, "lblPassUp");
                steps(f, () => FormUserLogin.lblShowMsg.Text);
            });
            Run(new FormSetPassword(), f => steps(f, () => FormSetPassword.lblMsg.Text));
        }

        [Fact]
        public void ResetPasswordInTwoSteps()
        {
            string phone = server.NewPhone(), name = "p" + phone;
            string id = server.Register(phone, name, "old123");
            DialogResult result = Run(new FormUserLogin(), f =>
            {
                Click(f, "lblPassUp");
                EnterCode(f, phone);
                // A valid code moves the dialog on to the new-password boxes.
                Click(f, "pbNext");

                Type(f, "txtUserPass", "new123");
                // Mismatched passwords keep the page open with a message.
                Type(f, "txtIsPass", "new124");
                Click(f, "pbOK");
                Assert.Equal("确认密码不一致！", FormUserLogin.lblShowMsg.Text);
                Type(f, "txtIsPass", "new123");
                Click(f, "pbOK");
            });

            Assert.Equal(DialogResult.OK, result);
            // A successful reset also signs the user in.
            Assert.Equal(new[] { id, name }, new[] { FormUserLogin.userid, FormUserLogin.username });
            Assert.Equal("1", NUserBLL.UserLogin(name, NUserBLL.GetMD5("new123"))["issuccess"].ToString());
            // After the reset, the old password no longer signs in.
            Assert.Equal("0", NUserBLL.UserLogin(name, NUserBLL.GetMD5("old123"))["issuccess"].ToString());
        }

        [Fact]
        public void SetPasswordChangesTheSignedInUsersPassword()
        {
            string phone = server.NewPhone(), name = "s" + phone;
            // Signed in as the new account, as this dialog expects.
            FormUserLogin.userid = server.Register(phone, name, "old123");
            FormUserLogin.username = name;
            DialogResult result = Run(new FormSetPassword(), f =>
            {
                Type(f, "txtUserPhone", phone);
                // A wrong code keeps the dialog on its first page.
                Type(f, "txtUserCode", "000000");
                Click(f, "pbNext");
                Assert.Equal("验证码错误，请重新输入", FormSetPassword.lblMsg.Text);

                EnterCode(f, phone);
                Click(f, "pbNext");
                Type(f, "txtUserPass", "new123");
                Type(f, "txtIsPass", "new123");
                Click(f, "pbOK");
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(name, FormUserLogin.username);
            Assert.Equal("1", NUserBLL.UserLogin(name, NUserBLL.GetMD5("new123"))["issuccess"].ToString());
        }
    }
}
