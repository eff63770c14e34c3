/*
 * Phone-and-code registration panel. The two TextChanged handlers and the agreement toggle keep
 * IsNext true only while the phone box holds 11 characters and the code box 6, and swap the
 * register button image to match; placeholder labels sit over the empty boxes. Requesting a code
 * checks the phone, calls NUserBLL.GetPhoneCode, stores the returned id in codeid and starts a
 * one-second countdown that blocks new requests. Registering sends phone, code and codeid to
 * NUserBLL.InsertUser, copies the returned user fields into FormUserLogin's static fields and
 * raises the static labelNext event. Errors are shown in FormUserLogin.lblShowMsg.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;

namespace ZalneRia.LoginControl
{
    public partial class UserRegisterControl : UserControl
    {
        /// <summary>
        /// Id returned by a successful code request and sent with the phone and code to InsertUser;
        /// it stays "0" until a request succeeds.
        /// </summary>
        string codeid = "0";
        /// <summary>
        /// Agreement state, "1" accepted and "0" not; it starts accepted, which matches the checked
        /// image the designer puts on pbSaveLogin.
        /// </summary>
        string CheckYes = "1";
        /// <summary>
        /// Gate for pbRegister_Click: set only when the phone length is 11 and the code length is
        /// 6, and cleared by every edit of either box and by each register click.
        /// </summary>
        bool IsNext = false;
        /// <summary>
        /// Countdown value shown by timer1_Tick; reset to 60 on each successful code request and
        /// when the countdown ends.
        /// </summary>
        int SecondsLeft = 60;

        public UserRegisterControl()
        {
            InitializeComponent();
        }

        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            // Clears the gate and any old error first, so only the full-length branch below can
            // turn it back on.
            IsNext = false;
            FormUserLogin.lblShowMsg.Visible = false;
            if (txtUserPhone.Text.Length == 0)
            {
                lblUserPhone.Visible = true; pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
            }
            else if (txtUserPhone.Text.Length == 11)
            {
                // The button turns on only when both boxes are full; for example, an 11-character
                // phone with a 5-character code keeps it off.
                if (txtUserCode.Text.Length == 6)
                {
                    pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-on"); IsNext = true;
                }
                else
                {
                    pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
                }
            }
            else
            {
                // Lengths 1 to 10 hide the placeholder and keep the button off.
                lblUserPhone.Visible = false; pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
            }
        }

        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Mirrors txtUserPhone_TextChanged with the roles of the two boxes swapped; MaxLength
            // caps this box at 6 characters.
            IsNext = false;
            FormUserLogin.lblShowMsg.Visible = false;
            if (txtUserCode.Text.Length == 0)
            {
                lblUserCode.Visible = true;
                pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
            }
            else if (txtUserCode.Text.Length == 6)
            {
                if (txtUserPhone.Text.Length == 11)
                {
                    pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-on"); IsNext = true;
                }
                else
                {
                    pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
                }
            }
            else
            {
                lblUserCode.Visible = false;
                pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
            }
        }

        private void lblUserPhone_Click(object sender, EventArgs e)
        {
            // The placeholder label lies over the text box, so a click on it must move focus into
            // the box and hide the label; txtUserPhone_Leave shows it again if the box is still
            // empty.
            txtUserPhone.Focus(); lblUserPhone.Visible = false;
        }

        private void lblUserCode_Click(object sender, EventArgs e)
        {
            txtUserCode.Focus(); lblUserCode.Visible = false;
        }

        private void lblSaveLogin_Click(object sender, EventArgs e)
        {
            switch (CheckYes)
            {
                // Turning the agreement back on recomputes the gate from the current lengths,
                // since a register click made while it was off cleared IsNext.
                case "0": CheckYes = "1"; IsNext = txtUserPhone.Text.Length == 11 && txtUserCode.Text.Length == 6; pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on"); break;
                // Turning it off leaves IsNext as it is; pbRegister_Click checks CheckYes
                // separately and shows the agreement message.
                case "1": CheckYes = "0"; pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off"); break;
            }
        }

        public delegate void LabelLogin(object sender, EventArgs e);
        /// <summary>
        /// Static, so handlers are shared by every instance and are raised by whichever instance's
        /// link is clicked.
        /// </summary>
        public static event LabelLogin labelLogin;

        private void lblLogin_Click(object sender, EventArgs e)
        {
            if (labelLogin != null)
            {
                labelLogin(sender, e);
            }
        }

        public delegate void LabelNext(object sender, EventArgs e);
        public static event LabelNext labelNext;

        private void pbRegister_Click(object sender, EventArgs e)
        {
            if (IsNext == true)
            {
                // The flag is consumed before any check, so after a rejected reply the button does
                // nothing until a box is edited or the agreement is ticked again.
                IsNext = false;
                if (CheckYes == "1")
                {
                    string userPhone = txtUserPhone.Text.ToString();
                    string userCode = txtUserCode.Text.ToString();
                    if (userPhone == "")
                    {
                        FormUserLogin.lblShowMsg.Text = "请输入手机号";
                        FormUserLogin.lblShowMsg.Visible = true; return;
                    }
                    else if (userCode == "")
                    {
                        FormUserLogin.lblShowMsg.Text = "请输入验证码";
                        FormUserLogin.lblShowMsg.Visible = true; return;
                    }
                    else
                    {
                        if (userPhone != "" && userCode != "")
                        {
                            // A null reply shows no message and leaves the gate cleared.
                            JObject Json = NUserBLL.InsertUser(userPhone, userCode, this.codeid);
                            if (Json != null)
                            {
                                if (Json["issuccess"].ToString() == "1")
                                {
                                    UserLoginControl.LoginIndex = "0";
                                    // On "1" the message is a comma list read as id, name, role
                                    // and score in that order; for example "7,n,1,30" sets userid
                                    // to "7" and userscore to "30".
                                    string[] UserInfo = Json["message"].ToString().Split(',');
                                    FormUserLogin.userid = UserInfo[0];
                                    FormUserLogin.username = UserInfo[1];
                                    FormUserLogin.userrole = UserInfo[2];
                                    FormUserLogin.userscore = UserInfo[3];
                                    if (labelNext != null)
                                    {
                                        labelNext(sender, e);
                                    }
                                }
                                else if (Json["issuccess"].ToString() == "2")
                                {
                                    // On "2" only the id is taken from the message; name, role,
                                    // score and UserLoginControl.LoginIndex keep whatever values
                                    // they held before.
                                    FormUserLogin.userid = Json["message"].ToString();
                                    if (labelNext != null)
                                    {
                                        labelNext(sender, e);
                                    }
                                }
                                else
                                {
                                    FormUserLogin.lblShowMsg.Text = Json["message"].ToString();
                                    FormUserLogin.lblShowMsg.Visible = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    FormUserLogin.lblShowMsg.Text = "请同意星光学习客户端用户协议";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
            }
        }

        private void lblGetCode_Click(object sender, EventArgs e)
        {
            // The caption doubles as the countdown state: while the timer runs it holds a number,
            // so a click shows the already-sent message instead of sending a new request.
            if (lblGetCode.Text == "获取验证码")
            {
                string userPhone = txtUserPhone.Text.ToString();
                if (userPhone == "")
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码不能为空";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else if (userPhone.Length < 11)
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码错误";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else
                {
                    // MaxLength 11 and the length check leave exactly 11 characters here; the
                    // pattern then rejects any non-digit, such as text that came in by paste.
                    System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^\d{11}$");
                    if (reg.IsMatch(userPhone))
                    {
                        JObject Json = NUserBLL.GetPhoneCode(userPhone, "1");
                        if (Json != null)
                        {
                            if (Json["issuccess"].ToString() == "1")
                            {
                                // Resetting to 60 before enabling makes the first tick show 59.
                                SecondsLeft = 60;
                                timer1.Enabled = true;
                                codeid = Json["message"].ToString();
                            }
                            else
                            {
                                FormUserLogin.lblShowMsg.Text = Json["message"].ToString();
                                FormUserLogin.lblShowMsg.Visible = true;
                            }
                        }
                    }
                    else
                    {
                        FormUserLogin.lblShowMsg.Text = "手机号码错误";
                        FormUserLogin.lblShowMsg.Visible = true;
                    }
                }
            }
            else
            {
                FormUserLogin.lblShowMsg.Text = "验证码已发送";
                FormUserLogin.lblShowMsg.Visible = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The interval is 1000 ms. Starting from 60, ticks show 59 down to 1; the sixtieth
            // tick takes the else branch, restores the caption and stops the timer.
            if (SecondsLeft > 1)
            {
                SecondsLeft--;
                // The number is moved right from 171 to 201 because it is shorter than the idle
                // caption; the else branch moves it back.
                lblGetCode.Location = new Point(201, 11);
                lblGetCode.Text = SecondsLeft.ToString();
            }
            else
            {
                lblGetCode.Location = new Point(171, 11);
                lblGetCode.Text = "获取验证码";
                SecondsLeft = 60;
                timer1.Enabled = false;
            }
        }

        private void UserRegisterControl_Load(object sender, EventArgs e)
        {
            CheckYes = "1";
            txtUserPhone.Focus();
        }

        private void txtUserPhone_Leave(object sender, EventArgs e)
        {
            if (txtUserPhone.Text.ToString() == "")
            {
                lblUserPhone.Visible = true;
            }
        }

        private void txtUserCode_Leave(object sender, EventArgs e)
        {
            if (txtUserCode.Text.ToString() == "")
            {
                lblUserCode.Visible = true;
            }
        }

        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace and 22 is Ctrl+V; these and the digits pass, and any other
            // key press is discarded.
            if (e.KeyChar == (char)8 || e.KeyChar == (char)22)
            {
                e.Handled = false;
            }
            else
            {
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void lblZenretro_Click(object sender, EventArgs e)
        {
            // Opens the agreement page in the application folder with whatever program the system
            // has associated with that file type.
            System.Diagnostics.Process.Start(Application.StartupPath + "/html/Ad/help.html");
        }
    }
}
