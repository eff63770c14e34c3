/*
 * Hosts a two-mode login panel: clicking the user or phone picture box sets the static LoginIndex
 * to "0" or "1", and UpdateLoginIndex updates the tab images and puts a new password or phone
 * sub-control into panelUser. The message label and login button are static so that the static
 * Login method can reach them. Login reads the static fields of the active sub-control, checks
 * them, calls NUserBLL, and on success copies the returned user record into FormUserLogin's static
 * fields. Results reach hosts through static events: picBoxLogin after a successful login,
 * labelRegister for the register link, and labelPassUp relayed from UserLoginPassControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;
using Newtonsoft.Json.Linq;

namespace ZalneRia.LoginControl
{
    public partial class UserLoginControl : UserControl
    {
        /// <summary>
        /// Current login mode, shared by all instances: "0" means account and password, "1" means
        /// phone and code; the mouse-leave handlers, UpdateLoginIndex and Login all branch on it.
        /// </summary>
        public static string LoginIndex = "0";

        /// <summary>
        /// Static so that static Login can show validation and server errors; it is created once,
        /// but each constructor styles it and adds it to that instance's Controls.
        /// </summary>
        public static Label lblShowMsg = new Label();

        /// <summary>
        /// Static for the same reason as lblShowMsg; its Click handler calls Login.
        /// </summary>
        public static PictureBox pbLogin = new PictureBox();

        /// <summary>
        /// Set to false by UpdateLoginIndex whenever the mode changes, and again inside Login
        /// before each attempt.
        /// </summary>
        public static bool IsNext = false;

        /// <summary>
        /// Saved login records loaded in UserLoginControl_Load; Login uses them to choose between
        /// adding and updating a record. While it is null, every successful password login is added
        /// as a new record.
        /// </summary>
        static List<UserLoginModel> list = null;
        public UserLoginControl()
        {
            InitializeComponent();
            //
            //lblShowMsg
            //
            lblShowMsg.AutoSize = true;
            lblShowMsg.Font = new Font("微软雅黑", 9F);
            lblShowMsg.ForeColor = Color.FromArgb(230, 0, 18);
            // A y of 50 places the message between the tab images (height 34) and panelUser (top
            // 72).
            lblShowMsg.Location = new Point(0, 50);
            lblShowMsg.Name = "lblShowMsg";
            lblShowMsg.Size = new Size(56, 17);
            lblShowMsg.TabIndex = 16;
            lblShowMsg.Text = "网络异常";
            lblShowMsg.Visible = false;
            this.Controls.Add(lblShowMsg);
            //
            //pbLogin
            //
            pbLogin.BackColor = Color.Transparent;
            pbLogin.BackgroundImage = global::ZalneRia.Properties.Resources.login_off;
            // A y of 203 is the bottom edge of panelUser (72 + 131), so the button sits right
            // under the input area.
            pbLogin.Location = new Point(0, 203);
            pbLogin.Name = "pbLogin";
            pbLogin.Size = new Size(265, 42);
            pbLogin.TabIndex = 13;
            pbLogin.TabStop = false;
            pbLogin.Cursor = Cursors.Hand;
            pbLogin.Click += new EventHandler(pbLogin_Click);
            this.Controls.Add(pbLogin);
        }

        #region 事件

        private void pbUser_MouseEnter(object sender, EventArgs e)
        {
            pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-on ");
        }

        private void pbUser_MouseLeave(object sender, EventArgs e)
        {
            // Keeps the "on" image after the pointer leaves only if the user tab is the selected
            // mode, so hovering alone never leaves a tab highlighted.
            if (LoginIndex == "0")
            {
                pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-on ");
            }
            else
            {
                pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-off ");
            }
        }

        private void pbPhone_MouseEnter(object sender, EventArgs e)
        {
            pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-on");
        }

        private void pbPhone_MouseLeave(object sender, EventArgs e)
        {
            // Same rule as pbUser_MouseLeave, applied to mode "1".
            if (LoginIndex == "1")
            {
                pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-on");
            }
            else
            {
                pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-off");
            }
        }

        private void pbUser_Click(object sender, EventArgs e)
        {
            // Runs UpdateLoginIndex even when the mode is already "0", which replaces the
            // sub-control with a new one.
            LoginIndex = "0";
            UpdateLoginIndex();
        }

        private void pbPhone_Click(object sender, EventArgs e)
        {
            LoginIndex = "1";
            UpdateLoginIndex();
        }
        /// <summary>
        /// 更新登录方式
        /// </summary>
        private void UpdateLoginIndex()
        {
            IsNext = false;
            lblShowMsg.Visible = false;
            // Sets all three images to "off" first, and the switch then turns on the selected tab;
            // a LoginIndex other than "0" or "1" leaves both tabs off and panelUser unchanged.
            pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
            pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-off ");
            pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-off");
            switch (LoginIndex)
            {
                case "0":
                    pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-on ");
                    // Replaces the panel content with a new instance; Login reads that
                    // sub-control's static fields, so the new control supplies the credentials.
                    panelUser.Controls.Clear();
                    panelUser.Controls.Add(new UserLoginPassControl());
                    break;
                case "1":
                    pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-on");
                    panelUser.Controls.Clear();
                    panelUser.Controls.Add(new UserLoginPhoneControl());
                    break;
            }
        }

        #region 自定义事件
        /// <summary>
        /// 去注册点击事件
        /// </summary>
        public delegate void LabelRegister(object sender, EventArgs e);
        public static event LabelRegister labelRegister;
        private void lblRegister_Click(object sender, EventArgs e)
        {
            // Raised only when a listener is subscribed; the event is static, so subscribers hear
            // clicks from any instance.
            if (labelRegister != null)
            {
                labelRegister(sender, e);
            }
        }

        private void UserLoginControl_Load(object sender, EventArgs e)
        {
            // Relays UserLoginPassControl's static labelPassUp through this class's own static
            // labelPassUp event, so a host only needs to subscribe here.
            UserLoginPassControl.labelPassUp += new UserLoginPassControl.LabelPassUp(UserLoginPassControl_labelPassUp);
            // Loads the saved login list once per Load; Login compares against this list.
            list = UserBLL.GetUserList();
        }

        public delegate void LabelPassUp(object sender, EventArgs e);
        public static event LabelPassUp labelPassUp;

        private void UserLoginPassControl_labelPassUp(object sender, EventArgs e)
        {
            if (labelPassUp != null)
            {
                labelPassUp(sender, e);
            }
        }

        public delegate void PicBoxLogin(object sender, EventArgs e);
        public static event PicBoxLogin picBoxLogin;

        private void pbLogin_Click(object sender, EventArgs e)
        {
            // Shares the public static Login with outside callers, so the button and other code go
            // through the same checks.
            Login(sender, e);
        }

        public static void Login(object sender, EventArgs e)
        {
            IsNext = true;
            if (IsNext)
            {
                IsNext = false;
                //账号登录
                if (LoginIndex == "0")
                {
                    string username = UserLoginPassControl.username;//用户名
                    // The password is hashed with NUserBLL.GetMD5 before the checks; the hash is
                    // what UserLogin receives and what is stored in the saved record.
                    string userpass = NUserBLL.GetMD5(UserLoginPassControl.userpass);//密码
                    #region
                    if (username == "")
                    {
                        lblShowMsg.Text = "请输入用户名！";
                        lblShowMsg.Visible = true;
                        return;
                    }
                    if (userpass == "")
                    {
                        lblShowMsg.Text = "请输入密码！";
                        lblShowMsg.Visible = true;
                        return;
                    }
                    #endregion  
                    // If the result is null, no message is shown and no state changes.
                    JObject jb = NUserBLL.UserLogin(username, userpass);
                    if (jb != null)
                    {
                        if (jb["issuccess"].ToString() == "1")
                        {
                            // The message is read as "id,name,role,score"; for example
                            // "12,name,2,30" gives userid "12" and userscore "30". Fewer than four
                            // fields throws IndexOutOfRangeException.
                            string[] userstr = jb["message"].ToString().Split(',');
                            FormUserLogin.userid = userstr[0];
                            FormUserLogin.username = userstr[1];
                            FormUserLogin.userrole = userstr[2];
                            FormUserLogin.userscore = userstr[3];

                            // Convert.ToInt32 throws FormatException if the id field is not
                            // numeric.
                            UserBLL.setAddress(Convert.ToInt32(userstr[0]));

                            //保存登录账号信息
                            UserLoginModel umodel = new UserLoginModel();
                            umodel.UserID = username;
                            umodel.UserLogin = username;
                            umodel.UserPass = userpass;
                            umodel.LoginDate = DateTime.Now;
                            // When SaveLoginIndex is "1", VLogin and LoginType are both stored as
                            // the string "True"; any other value stores "False".
                            if (UserLoginPassControl.SaveLoginIndex == "1")
                            {
                                umodel.VLogin = "True";
                                umodel.LoginType = "True";
                            }
                            else
                            {
                                umodel.VLogin = "False";
                                umodel.LoginType = "False";
                            }
                            //检查是否存储登录
                            bool IsSave = true;
                            if (list != null)
                            {
                                foreach (UserLoginModel item in list)
                                {
                                    // Records are matched by login name; a match leads to UpdUser,
                                    // and otherwise AddLoginNameXml stores a new record.
                                    if (item.UserLogin == umodel.UserLogin)
                                    {
                                        IsSave = false;
                                        break;
                                    }
                                }
                            }
                            if (IsSave)
                            {
                                UserBLL.AddLoginNameXml(umodel);
                            }
                            else
                            {
                                UserBLL.UpdUser(umodel);
                            }
                            // Raised only after the login record has been written, so the host
                            // sees the finished state.
                            if (picBoxLogin != null)
                            {
                                picBoxLogin(sender, e);
                            }
                        }
                        else
                        {
                            lblShowMsg.Text = "用户名或密码不正确！";
                            lblShowMsg.Visible = true;
                        }
                    }
                }
                else if (LoginIndex == "1")
                {
                    // Phone mode reads the static fields of UserLoginPhoneControl, in the same way
                    // the password branch reads UserLoginPassControl.
                    string phone = UserLoginPhoneControl.phone;//手机号
                    string code = UserLoginPhoneControl.code;//验证码
                    #region 输入校验
                    if (phone == "")
                    {
                        lblShowMsg.Text = "请输入手机号！";
                        lblShowMsg.Visible = true;
                        return;
                    }
                    if (code == "")
                    {
                        lblShowMsg.Text = "请输入验证码！";
                        lblShowMsg.Visible = true;
                        return;
                    }
                    #endregion
                    JObject jb = NUserBLL.UserPhone(phone, code);
                    if (jb != null)
                    {
                        // The response has the same shape as in password mode: issuccess selects
                        // the outcome and message carries the data.
                        if (jb["issuccess"].ToString() == "1")
                        {
                            string[] userstr = jb["message"].ToString().Split(',');
                            FormUserLogin.userid = userstr[0];
                            FormUserLogin.username = userstr[1];
                            FormUserLogin.userrole = userstr[2];
                            FormUserLogin.userscore = userstr[3];

                            if (picBoxLogin != null)
                            {
                                picBoxLogin(sender, e);
                            }
                        }
                        else if (jb["issuccess"].ToString() == "2")
                        {
                            // For issuccess "2" the message holds only the user id, so
                            // FormUserLogin's username, role and score are not set here, yet
                            // picBoxLogin is still raised.
                            FormUserLogin.userid = jb["message"].ToString();
                            if (picBoxLogin != null)
                            {
                                picBoxLogin(sender, e);
                            }
                        }
                        else
                        {
                            // Any other issuccess value is shown as a wrong verification code.
                            lblShowMsg.Text = "验证码错误，请重新输入";
                            lblShowMsg.Visible = true;
                        }
                    }
                }
            }
        }
        #endregion

        #endregion
    }
}
