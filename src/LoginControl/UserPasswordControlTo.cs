/*
 * Runs a phone-number plus SMS-code form with the same flow as UserPasswordControl: both text
 * boxes decide whether the next-step image is enabled, the get-code label requests a code and
 * starts a 60-second countdown, and the next-step click submits phone, code and the stored code
 * id. Shared state is the IsNext gate, codeid from NUserBLL.GetPhoneCode and SecondsLeft, which
 * timer1 counts down. On success it writes the returned value to FormUserLogin.userid and raises
 * the static labelNext event. A successful code request must come first, since codeid is null
 * until then.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalneRia.BLL;
using Newtonsoft.Json.Linq;
namespace ZalneRia.LoginControl
{
    public partial class UserPasswordControlTo : UserControl
    {
        /// <summary>
        /// Phone-number and SMS-code step of the password reset. Messages go to
        /// FormSetPassword.lblMsg.
        /// </summary>
        public UserPasswordControlTo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Id from the message field of a successful GetPhoneCode call; null until one succeeds,
        /// then overwritten by each later success.
        /// </summary>
        private String codeid;
        /// <summary>
        /// Seconds still shown on lblGetCode during the countdown; set back to 60 when a code is
        /// sent and when the countdown finishes.
        /// </summary>
        private int SecondsLeft = 60;
        //nextstep-on//nextstep-off
        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the next-step state from both lengths; IsNext turns true only when the
            // phone has 11 characters and the code 6, matching the boxes' MaxLength values.
            IsNext = false;
            // Any edit clears the last error shown.
            FormSetPassword.lblMsg.Visible = false;
            if (txtUserPhone.Text.Length == 0)
            {
                lblUserPhone.Visible = true;
                pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
            else if (txtUserPhone.Text.Length == 11)
            {
                // Example: the phone gets its 11th digit while the code already has 6 characters,
                // so the image switches on and the click is allowed.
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
        /// Gate checked by pbNext_Click; set only by the two TextChanged handlers and cleared on
        /// every edit and every click.
        /// </summary>
        private bool IsNext = false;
        /// <summary>
        /// Mirror of txtUserPhone_TextChanged from the code side; an empty box brings the
        /// placeholder back.
        /// </summary>
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            IsNext = false;
            FormSetPassword.lblMsg.Visible = false;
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
        /// The placeholder label covers the text box, so a click on it focuses the box and hides
        /// the label.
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
        /// Static, so subscribers are held by the type and shared by every instance.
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
        /// Raised only after the server reports success; static, so all instances raise the same
        /// handlers.
        /// </summary>
        public static event LabelNext labelNext;
        private void pbNext_Click(object sender, EventArgs e)
        {
            if (IsNext)
            {
                // Cleared before calling the server, so repeated clicks do nothing until a box
                // changes, including after a rejected code.
                IsNext = false;
                String phone = txtUserPhone.Text.ToString();
                String code = txtUserCode.Text.ToString();
                if (phone == "") { FormSetPassword.lblMsg.Text = "请输入手机号！"; FormSetPassword.lblMsg.Visible = true; return; }
                if (code == "") { FormSetPassword.lblMsg.Text = "请输入验证码！"; FormSetPassword.lblMsg.Visible = true; return; }
                if (phone != "" && code != "")
                {
                    // Uses codeid from the last successful code request; it is null if none
                    // succeeded in this instance.
                    JObject dj = NUserBLL.UpdateUserPass(phone, code, codeid);
                    // A null result leaves the message label untouched.
                    if (dj != null)
                    {
                        if (dj["issuccess"].ToString() == "1")
                        {

                            // The message field of a successful result is stored as the user id
                            // before labelNext handlers run.
                            FormUserLogin.userid = dj["message"].ToString();

                            if (labelNext != null)
                            {
                                labelNext(sender, e);
                            }
                        }
                        else
                        {
                            FormSetPassword.lblMsg.Text = "验证码错误，请重新输入";
                            FormSetPassword.lblMsg.Visible = true;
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
            // During the countdown the label holds a number, so a click lands in the already-sent
            // branch instead.
            if (lblGetCode.Text == "获取验证码")
            {
                String PhoneNo = txtUserPhone.Text.ToString();
                if (PhoneNo == "")
                {
                    FormSetPassword.lblMsg.Text = "手机号码不能为空";
                    FormSetPassword.lblMsg.Visible = true;
                }
                else if (PhoneNo.Length < 11)
                {
                    // MaxLength caps the box at 11, so only shorter text reaches this branch.
                    FormSetPassword.lblMsg.Text = "手机号码错误！";
                    FormSetPassword.lblMsg.Visible = true;
                }
                else
                {
                    // Pasting passes the KeyPress filter, so the text is tested again for exactly
                    // 11 digits.
                    Regex r = new Regex(@"^\d{11}$");
                    if (r.IsMatch(PhoneNo))
                    {
                        // The second argument is passed unchanged.
                        JObject dj = NUserBLL.GetPhoneCode(PhoneNo, "3");
                        // On success the countdown starts and the returned id is kept; otherwise
                        // the server message is shown, or a network message when the result is
                        // null.
                        if (dj != null && dj["issuccess"].ToString() == "1")
                        {
                            SecondsLeft = 60;
                            timer1.Enabled = true;
                            codeid = dj["message"].ToString();
                        }
                        else
                        {
                            FormSetPassword.lblMsg.Text = dj != null ? dj["message"].ToString() : "网络异常";
                            FormSetPassword.lblMsg.Visible = true;
                        }
                    }
                    else
                    {
                        FormSetPassword.lblMsg.Text = "手机号码错误";
                        FormSetPassword.lblMsg.Visible = true;
                    }
                }
            }
            else
            {
                FormSetPassword.lblMsg.Text = "验证码已发送";
                FormSetPassword.lblMsg.Visible = true;
            }
        }
        /// <summary>
        /// 获取验证码60s 点击
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts down once per second while above 1 and shows the number; the tick that sees 1
            // restores the label and stops the timer. From 60 that is 59 numbered ticks plus one
            // restoring tick.
            if (SecondsLeft > 1)
            {
                SecondsLeft--;
                // Shifts the label right for the short number and back to its designer position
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
        /// Lets through backspace (8), Ctrl+V (22) and digits 0 to 9; every other typed key is
        /// dropped by marking it handled.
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
        /// Restores the placeholder when focus leaves an empty box.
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
        /// Focuses the phone box as soon as the control loads.
        /// </summary>
        private void UserPasswordControl_Load(object sender, EventArgs e)
        {
            this.txtUserPhone.Focus();
        }

    }
}
