/*
 * Runs a login dialog that swaps five page controls inside panelLogin in response to static events
 * raised by those controls. The constructor subscribes a handler to each event, and
 * FormUserLogin_FormClosed removes the same handlers, so a later instance is not called twice. The
 * three final-step events all go to LoginOK, which forwards to the static userLoginClick event and
 * then marks the dialog as OK.
 */
using System;
using System.Windows.Forms;
using ZalneRia.LoginControl;

namespace ZalneRia
{
    /// <summary>
    /// 登录窗体：登录、注册、找回密码三个页面在 panelLogin 里切换
    /// </summary>
    public partial class FormUserLogin : Form
    {
        //当前登录用户
        public static string userid = "";
        public static string username = "";
        public static string userrole = "";
        public static string userscore = "";

        public FormUserLogin()
        {
            InitializeComponent();
            // The events are static, so each subscription ties this form instance to the control
            // types; every += here has a matching -= in FormUserLogin_FormClosed.
            UserLoginControl.labelRegister += new UserLoginControl.LabelRegister(ShowRegister);
            UserLoginControl.labelPassUp += new UserLoginControl.LabelPassUp(ShowPassword);
            UserLoginControl.picBoxLogin += new UserLoginControl.PicBoxLogin(LoginOK);
            UserRegisterControl.labelNext += new UserRegisterControl.LabelNext(ShowRegister2);
            UserRegisterControl.labelLogin += new UserRegisterControl.LabelLogin(ShowLogin);
            // Finishing registration or password recovery ends the same way as a normal login,
            // through LoginOK.
            UserRegister2Control.picBoxOk += new UserRegister2Control.PicBoxOk(LoginOK);
            UserPasswordControl.labelNext += new UserPasswordControl.LabelNext(ShowPassword2);
            UserPasswordControl.labelLogin += new UserPasswordControl.LabelLogin(ShowLogin);
            UserPassword2Control.picBoxOk += new UserPassword2Control.PicBoxOk(LoginOK);
        }

        //关闭时取消静态事件，免得下次打开时重复处理
        private void FormUserLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A fresh delegate removes the earlier one because delegates to the same method on the
            // same target compare equal.
            UserLoginControl.labelRegister -= new UserLoginControl.LabelRegister(ShowRegister);
            UserLoginControl.labelPassUp -= new UserLoginControl.LabelPassUp(ShowPassword);
            UserLoginControl.picBoxLogin -= new UserLoginControl.PicBoxLogin(LoginOK);
            UserRegisterControl.labelNext -= new UserRegisterControl.LabelNext(ShowRegister2);
            UserRegisterControl.labelLogin -= new UserRegisterControl.LabelLogin(ShowLogin);
            UserRegister2Control.picBoxOk -= new UserRegister2Control.PicBoxOk(LoginOK);
            UserPasswordControl.labelNext -= new UserPasswordControl.LabelNext(ShowPassword2);
            UserPasswordControl.labelLogin -= new UserPasswordControl.LabelLogin(ShowLogin);
            UserPassword2Control.picBoxOk -= new UserPassword2Control.PicBoxOk(LoginOK);
        }

        //切换页面
        private void ShowControl(UserControl control)
        {
            // Hides any message from the previous page, then makes the new control the panel's
            // only child.
            lblShowMsg.Visible = false;
            panelLogin.Controls.Clear();
            panelLogin.Controls.Add(control);
        }

        private void ShowLogin(object sender, EventArgs e)
        {
            // Each switch builds a new control, so input typed on a page is not kept when the user
            // comes back to it.
            ShowControl(new UserLoginControl());
        }

        private void ShowRegister(object sender, EventArgs e)
        {
            ShowControl(new UserRegisterControl());
        }

        private void ShowRegister2(object sender, EventArgs e)
        {
            ShowControl(new UserRegister2Control());
        }

        private void ShowPassword(object sender, EventArgs e)
        {
            ShowControl(new UserPasswordControl());
        }

        private void ShowPassword2(object sender, EventArgs e)
        {
            ShowControl(new UserPassword2Control());
        }

        //登录成功
        public delegate void UserLoginClick(object sender, EventArgs e);
        public static event UserLoginClick userLoginClick;
        private void LoginOK(object sender, EventArgs e)
        {
            // Raising a static event with no subscribers would throw a NullReferenceException.
            if (userLoginClick != null)
            {
                userLoginClick(sender, e);
            }
            // Setting DialogResult closes a form shown with ShowDialog and lets the caller read
            // OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
