/*
 * Runs the phone-number and SMS-code login fields. The phone box accepts only digits and holds at
 * most 11 characters, and the code box holds at most 6; login is enabled only when the phone has
 * exactly 11 characters and the code exactly 6. Clicking the get-code label checks the number,
 * requests a code through NUserBLL.GetPhoneCode, and on success starts a one-second timer that
 * shows a 60-second countdown in the label's own text. While that countdown runs, the changed
 * label text blocks further requests. Typed values are copied into static phone and code, and
 * Enter in the code box calls UserLoginControl.Login.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ZalneRia.LoginControl
{
    public partial class UserLoginPhoneControl : UserControl
    {
        /// <summary>
        /// Seconds left in the resend countdown; reset to 60 on each successful request and again
        /// when the countdown ends.
        /// </summary>
        int SecondsLeft = 60;
        public static string phone = "";
        public static string code = "";
        public UserLoginPhoneControl()
        {
            InitializeComponent();
        }
        //手机号输入框内容发生改变
        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            UserLoginControl.lblShowMsg.Visible = false;
            // There are three cases: empty shows the placeholder; exactly 11 enables login only if
            // the code has 6 characters; any other length keeps login off. For example, 10 digits
            // with a full 6-digit code stays disabled.
            if (txtUserPhone.Text.Length == 0)
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserPhone.Visible = true;
            }
            else if (txtUserPhone.Text.Length == 11)
            {

                lblUserPhone.Visible = false;
                if (txtUserCode.Text.Length == 6)
                {
                    UserLoginControl.IsNext = true;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
                }
                else
                {
                    UserLoginControl.IsNext = false;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                }
            }
            else
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserPhone.Visible = false;
            }
            phone = txtUserPhone.Text.ToString();
        }
        //验证码输入框内容发生改变
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            UserLoginControl.lblShowMsg.Visible = false;
            // Mirror of the phone check: the code "12345" with an 11-digit phone stays disabled,
            // and typing a sixth character enables login.
            if (txtUserCode.Text.Length == 0)
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserCode.Visible = true;

            }
            else if (txtUserCode.Text.Length == 6)
            {
                lblUserCode.Visible = false;
                if (txtUserPhone.Text.Length == 11)
                {
                    UserLoginControl.IsNext = true;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
                }
                else
                {
                    UserLoginControl.IsNext = false;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                }
            }
            else
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserCode.Visible = false;
            }
            code = txtUserCode.Text.ToString();

        }


        //TextBox隐藏时显示在前面的label
        private void lblUserPhone_Click(object sender, EventArgs e)
        {

            txtUserPhone.Focus();
            lblUserPhone.Visible = false;
        }
        //TextBox隐藏时显示在前面的label
        private void lblUserCode_Click(object sender, EventArgs e)
        {
            txtUserCode.Focus();
            lblUserCode.Visible = false;
        }
        //窗体load
        private void UserLoginPhoneControl_Load(object sender, EventArgs e)
        {
            txtUserPhone.Focus();

        }


        //获取验证码
        private void lblGetCode_Click(object sender, EventArgs e)
        {
            // The label text works as state. It equals the prompt only when no countdown is
            // running; during the countdown it holds a number, so the else branch just reports
            // that a code was sent.
            if (lblGetCode.Text == "获取验证码")
            {
                string str_UserPhone = txtUserPhone.Text.ToString();
                if (str_UserPhone == "")
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码不能为空！";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else if (str_UserPhone.Length < 11)
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码错误！";
                    FormUserLogin.lblShowMsg.Visible = true;

                }
                else
                {
                    // 验证手机号是否合法
                    Regex re = new Regex(@"^\d{11}$");
                    // Requires exactly 11 digits. This catches non-digit characters that can
                    // arrive by pasting, since Ctrl+V passes the KeyPress filter.
                    if (re.IsMatch(str_UserPhone))
                    {
                        // A null result shows no message at all.
                        JObject json = NUserBLL.GetPhoneCode(str_UserPhone, "2");
                        if (json != null)
                        {
                            // An "issuccess" value of "1" counts as success; any other value shows
                            // the server's "message" text.
                            if (json["issuccess"].ToString() == "1")
                            {
                                SecondsLeft = 60;
                                // Enabling the timer starts ticks every 1000 ms, the Interval set
                                // in the designer.
                                timer1.Enabled = true;
                            }
                            else
                            {
                                FormUserLogin.lblShowMsg.Text = json["message"].ToString();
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
                FormUserLogin.lblShowMsg.Text = "验证码已发送！";
                FormUserLogin.lblShowMsg.Visible = true;
            }
        }

        //60s倒计时
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Worked example: the first tick takes 60 to 59 and shows "59", moving the label right
            // to x=203 to fit the shorter text. After 60 ticks it shows "0". The next tick
            // restores the prompt at x=173 and stops the timer, so a new request is possible about
            // 61 seconds after the last one.
            if (SecondsLeft > 0)
            {
                SecondsLeft--;
                lblGetCode.Location = new Point(203, 13);
                lblGetCode.Text = SecondsLeft.ToString();
            }
            else
            {
                lblGetCode.Location = new Point(173, 13);
                lblGetCode.Text = "获取验证码";
                SecondsLeft = 60;
                timer1.Enabled = false;

            }
        }

        //手机号码输入框只能输入数字
        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is Backspace and 22 is Ctrl+V; 48 to 57 are the digits '0' to '9'.
            // Setting Handled to true discards any other key.
            if (e.KeyChar == 8 || e.KeyChar == 22)//如果输入的是Ctrl+v键和删除键  
            {
                e.Handled = false;//不处理  
            }
            else if (e.KeyChar >= 48 && e.KeyChar <= 57)//判断输入的内容是否在指定范围内  
            {
                e.Handled = false;//不处理  
            }
            else
            {
                e.Handled = true;//处理  
            }
        }

        /// <summary>
        /// Only the placeholder is restored here; unlike the password control, IsNext is not
        /// touched on leave.
        /// </summary>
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

        /// <summary>
        /// 解决不按登录按钮点击登录问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtUserCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the code box starts login with this box
            // as sender.
            if (e.KeyChar == 13)
            {
                UserLoginControl.Login(sender, e);
            }
        }


    }
}
