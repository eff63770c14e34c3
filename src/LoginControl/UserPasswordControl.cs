/*
 * Drives a phone-number plus SMS-code form: the two text boxes together decide whether the
 * next-step image is enabled, the get-code label requests a code and starts a 60-second countdown,
 * and the next-step click submits phone, code and the returned code id. Shared state is the IsNext
 * gate, the codeid returned by NUserBLL.GetPhoneCode and the SecondsLeft counter driven by timer1.
 * All feedback goes to the static FormUserLogin.lblShowMsg, and success stores
 * FormUserLogin.userid and then raises the static labelNext event. A code request has to succeed
 * before submitting, because codeid stays null until then.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalneRia.BLL;
using Newtonsoft.Json.Linq;
namespace ZalneRia.LoginControl
{
    public partial class UserPasswordControl : UserControl
    {
        public UserPasswordControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Id taken from the message field of a successful GetPhoneCode call; null until then,
        /// replaced by each later successful request.
        /// </summary>
        private String codeid;
        /// <summary>
        /// Countdown value shown on lblGetCode while timer1 runs; reset to 60 both when a code is
        /// sent and when the countdown ends.
        /// </summary>
        private int SecondsLeft = 60;
        /// <summary>
        /// Recomputes the next-step state from both box lengths, mirroring txtUserCode_TextChanged;
        /// IsNext becomes true only for an 11-character phone and a 6-character code, the MaxLength
        /// values set on the two boxes.
        /// </summary>
        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            IsNext = false;
            // Any edit hides the previous error message.
            FormUserLogin.lblShowMsg.Visible = false;
            if (txtUserPhone.Text.Length == 0)
            {
                lblUserPhone.Visible = true;
                pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
            else if (txtUserPhone.Text.Length == 11)
            {
                // Example: the phone reaches 11 characters while the code box holds 5, so the
                // image stays off; typing the sixth code character then turns it on through
                // txtUserCode_TextChanged.
                if (txtUserCode.Text.Length == 6)
                {
                    pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-on");
                    IsNext = true;
                }
                else
                {
                    pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
                }
            }
            else
            {
                lblUserPhone.Visible = false;
                pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
        }
        /// <summary>
        /// Gate read by pbNext_Click; only the two TextChanged handlers set it, and every edit and
        /// every click clears it first.
        /// </summary>
        private bool IsNext = false;
        /// <summary>
        /// Same rule as txtUserPhone_TextChanged seen from the code box; the placeholder comes back
        /// when the box becomes empty.
        /// </summary>
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            IsNext = false;
            FormUserLogin.lblShowMsg.Visible = false;
            if (txtUserCode.Text.Length == 0)
            {
                lblUserCode.Visible = true;
                pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
            else if (txtUserCode.Text.Length == 6)
            {
                if (txtUserPhone.Text.Length == 11)
                {
                    pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-on");
                    IsNext = true;
                }
                else
                {
                    pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
                }
            }
            else
            {
                lblUserCode.Visible = false;
                pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
        }
        /// <summary>
        /// The placeholder label sits over the text box, so clicking it moves focus into the box
        /// and hides the label.
        /// </summary>
        private void lblUserPhone_Click(object sender, EventArgs e)
        {
            txtUserPhone.Focus();
            lblUserPhone.Visible = false;
        }

        private void lblUserCode_Click(object sender, EventArgs e)
        {
            txtUserCode.Focus();
            lblUserCode.Visible = false;
        }
        /// <summary>
        /// 登录窗体的登录按钮
        /// </summary>
        public delegate void LabelLogin(object sender, EventArgs e);
        /// <summary>
        /// Static, so handlers attach to the type and every instance of this control raises the
        /// same subscribers.
        /// </summary>
        public static event LabelLogin labelLogin;
        private void lblLogin_Click(object sender, EventArgs e)
        {
            if (labelLogin != null)
            {
                labelLogin(sender, e);
            }
        }
        /// <summary>
        /// 窗体的下一步按钮
        /// </summary>
        public delegate void LabelNext(object sender, EventArgs e);
        /// <summary>
        /// Raised only after the server reports success; static like labelLogin.
        /// </summary>
        public static event LabelNext labelNext;
        private void pbNext_Click(object sender, EventArgs e)
        {
            if (IsNext)
            {
                // Cleared before the server call, so further clicks do nothing until a box is
                // edited again, even when the code is rejected.
                IsNext = false;
                String phone = txtUserPhone.Text.ToString();
                String code = txtUserCode.Text.ToString();
                if (phone == "") { FormUserLogin.lblShowMsg.Text = "请输入手机号"; FormUserLogin.lblShowMsg.Visible = true; return; }
                if (code == "") { FormUserLogin.lblShowMsg.Text = "请输入验证码"; FormUserLogin.lblShowMsg.Visible = true; return; }
                if (phone != "" && code != "")
                {
                    // Sends codeid from the last successful code request; if no request succeeded
                    // in this instance it is null.
                    JObject dj = NUserBLL.UpdateUserPass(phone, code, codeid);
                    // A null result shows no message.
                    if (dj != null)
                    {
                        if (dj["issuccess"].ToString() == "1")
                        {
                            // On success the message field carries the value stored as the user
                            // id, set before subscribers run so labelNext handlers can read it.
                            FormUserLogin.userid = dj["message"].ToString();

                            if (labelNext != null)
                            {
                                labelNext(sender, e);
                            }
                        }
                        else
                        {
                            FormUserLogin.lblShowMsg.Text = "验证码错误，请重新输入";
                            FormUserLogin.lblShowMsg.Visible = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        private void lblGetCode_Click(object sender, EventArgs e)
        {
            // While the countdown runs the label shows a number instead of this text, so clicks
            // fall through to the already-sent message.
            if (lblGetCode.Text == "获取验证码")
            {
                String PhoneNo = txtUserPhone.Text.ToString();
                if (PhoneNo == "")
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码不能为空";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else if (PhoneNo.Length < 11)
                {
                    // With MaxLength 11, any shorter text is rejected here before the pattern
                    // test.
                    FormUserLogin.lblShowMsg.Text = "手机号码错误";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else
                {
                    // KeyPress filters only typed characters and pasted text can hold non-digits,
                    // so the full 11-digit pattern is checked again.
                    Regex r = new Regex(@"^\d{11}$");
                    if (r.IsMatch(PhoneNo))
                    {
                        // The second argument is passed as given.
                        JObject dj = NUserBLL.GetPhoneCode(PhoneNo, "3");
                        // Success starts the countdown and keeps the returned id for pbNext_Click;
                        // failure shows the server message, or a network message when the call
                        // returned null.
                        if (dj != null && dj["issuccess"].ToString() == "1")
                        {
                            SecondsLeft = 60;
                            timer1.Enabled = true;
                            codeid = dj["message"].ToString();
                        }
                        else
                        {
                            FormUserLogin.lblShowMsg.Text = dj != null ? dj["message"].ToString() : "网络异常";
                            FormUserLogin.lblShowMsg.Visible = true;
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
        /// <summary>
        /// 获取验证码60s 点击
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each one-second tick counts down and shows the number; the tick that finds 1
            // restores the label. Starting from 60 this shows 59 down to 1 over 59 ticks and
            // restores on the 60th, about one minute.
            if (SecondsLeft > 1)
            {
                SecondsLeft--;
                // The label moves right for the short number and returns to its designer position
                // for the full text.
                this.lblGetCode.Location = new Point(201, 11);
                this.lblGetCode.Text = SecondsLeft.ToString();
            }
            else
            {
                this.lblGetCode.Location = new Point(171, 11);
                this.lblGetCode.Text = "获取验证码";
                SecondsLeft = 60;
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Accepts backspace (8), Ctrl+V (22) and the digits 0 to 9; any other typed character is
        /// discarded by setting Handled.
        /// </summary>
        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        /// <summary>
        /// Shows the placeholder again when focus leaves an empty box.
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
        /// Puts the cursor in the phone box when the control loads.
        /// </summary>
        private void UserPasswordControl_Load(object sender, EventArgs e)
        {
            this.txtUserPhone.Focus();
        }

    }
}
