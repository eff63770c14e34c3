using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.LoginControl;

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
        private readonly string saved = SqlHelper.GetXml();

        public LoginFormTests(ServerFixture server)
        {
            this.server = server;
            FormUserLogin.userid = FormUserLogin.username = FormUserLogin.userrole = FormUserLogin.usersrcore = "";
        }

        public void Dispose()
        {
            SqlHelper.SetXml(saved);
        }

        private static void Type(Form form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        private static void Click(Form form, string name)
        {
            Control c = form.Controls.Find(name, true)[0];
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
                timer.Stop();
                try { steps(form); }
                catch (Exception ex) { error = ex; }
                if (form.DialogResult == DialogResult.None)
                    form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            DialogResult result = form.ShowDialog();
            if (error != null)
                throw new Exception("dialog step failed", error);
            return result;
        }

        /// <summary>
        /// Asks for an SMS code on the current page and types the code the server sent.
        /// </summary>
        private void EnterCode(Form form, string phone)
        {
            Type(form, "txtUserPhone", phone);
            Click(form, "lblGetCode");
            Type(form, "txtUserCode", server.LastCode(phone));
        }

        [Fact]
        public void SignInChecksNameAndPassword()
        {
            string phone = server.NewPhone(), name = "u" + phone;
            string id = server.Register(phone, name, "right1");
            bool raised = false;
            FormUserLogin.UserLoginClick onLogin = (s, e) => raised = true;
            FormUserLogin.userLoginClick += onLogin;

            DialogResult result = Run(new FormUserLogin(), f =>
            {
                Type(f, "txtUserName", "x");
                Type(f, "txtUserName", "");
                Type(f, "txtPass", "right1");
                Click(f, "pbLogin");
                Assert.Equal("请输入用户名！", UserLoginControl.lblShowMsg.Text);

                Type(f, "txtUserName", name);
                Type(f, "txtPass", "wrong");
                Click(f, "pbLogin");
                Assert.True(UserLoginControl.lblShowMsg.Visible);
                Assert.Equal("用户名或密码不正确！", UserLoginControl.lblShowMsg.Text);
                Assert.Equal(DialogResult.None, f.DialogResult);
                Assert.False(raised);

                Type(f, "txtPass", "right1");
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
            DialogResult result = Run(new FormUserLogin(), f =>
            {
                Click(f, "lblRegister");
                EnterCode(f, phone);
                Click(f, "pbRegister");

                Type(f, "txtUserName", name);
                Type(f, "txtUserPass", "pw1234");
                Type(f, "txtIsPass", "pw1234");
                Click(f, "pbTeacher");
                // the "注册成功" box is answered by its button
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is FormShow)
                        {
                            timer.Stop();
                            message = open.Controls.Find("lblMessage", true)[0].Text;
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
            Assert.Equal(new[] { name, "3" }, new[] { FormUserLogin.username, FormUserLogin.userrole });
            Assert.Equal("1", NUserBLL.UserLogin(phone, NUserBLL.GetMD5("pw1234"))["issuccess"].ToString());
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
                Click(f, "pbNext");

                Type(f, "txtUserPass", "new123");
                Type(f, "txtIsPass", "new124");
                Click(f, "pbOK");
                Assert.Equal("确认密码不一致！", FormUserLogin.lblShowMsg.Text);
                Type(f, "txtIsPass", "new123");
                Click(f, "pbOK");
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { id, name }, new[] { FormUserLogin.userid, FormUserLogin.username });
            Assert.Equal("1", NUserBLL.UserLogin(name, NUserBLL.GetMD5("new123"))["issuccess"].ToString());
            Assert.Equal("0", NUserBLL.UserLogin(name, NUserBLL.GetMD5("old123"))["issuccess"].ToString());
        }

        [Fact]
        public void SetPasswordChangesTheSignedInUsersPassword()
        {
            string phone = server.NewPhone(), name = "s" + phone;
            FormUserLogin.userid = server.Register(phone, name, "old123");
            FormUserLogin.username = name;
            DialogResult result = Run(new FormSetPassword(), f =>
            {
                Type(f, "txtUserPhone", phone);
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
