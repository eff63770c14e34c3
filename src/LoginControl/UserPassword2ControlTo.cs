/*
 * A two-box password form matching UserPassword2Control, but it reports errors through
 * FormSetPassword.lblMsg and hides that label on every keystroke in either box. The TextChanged
 * handlers keep IsNext and the confirm image in step, so pbOK_Click goes ahead only while both
 * boxes hold text. On a match, the text passes through NUserBLL.GetMD5 and is sent with
 * FormUserLogin.userid to NUserBLL.UpdateUserPassTo. On success the reply's message fills the
 * static user fields on FormUserLogin and this class's own static picBoxOk event is raised.
 */
using System;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia.LoginControl
{
    public partial class UserPassword2ControlTo : UserControl
    {
        private Panel panelUserPass;
        private Label lblUserPass;
        private TextBox txtUserPass;
        private Panel panelIsPass;
        private Label lblIsPass;
        private TextBox txtIsPass;
        private PictureBox pbOK;
        private PictureBox pbUserPass;
        private PictureBox pbIsPass;
        /// <summary>
        /// Gates pbOK_Click: set true only by a text change that leaves both boxes non-empty, and
        /// cleared when either box empties and at the start of each accepted click.
        /// </summary>
        private bool IsNext = false;
        /// <summary>
        /// Eye-toggle states, "0" for masked and "1" for shown; the switches have no default case,
        /// so any other value would make the icon click do nothing.
        /// </summary>
        private string UserPassIndex = "0";
        private string UserIsPassIndex = "0";
        public UserPassword2ControlTo()
        {
            InitializeComponent();
        }

        private void txtUserPass_TextChanged(object sender, EventArgs e)
        {
            // Any edit hides the last error message, so a stale message never stays beside new
            // input.
            FormSetPassword.lblMsg.Visible = false;
            if (txtUserPass.Text.Length == 0)
            {
                lblUserPass.Visible = true;
                IsNext = false;
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
            }
            else
            {
                lblUserPass.Visible = false;
                // Typing here while the confirmation box is still empty leaves IsNext unchanged,
                // which stays false because emptying either box clears it.
                if (txtIsPass.Text.Length > 0)
                {
                    IsNext = true;
                    this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                }
            }
        }
        private void txtIsPass_TextChanged(object sender, EventArgs e)
        {
            FormSetPassword.lblMsg.Visible = false;
            if (txtIsPass.Text.Length == 0)
            {
                lblIsPass.Visible = true;
                IsNext = false;
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
            }
            else
            {
                lblIsPass.Visible = false;
                if (txtUserPass.Text.Length > 0)
                {
                    IsNext = true;
                    this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                }
            }
        }

        /// <summary>
        /// The placeholder label sits over the text box, so clicking it moves focus to the box and
        /// hides the label; it shows again only when a text change finds the box empty.
        /// </summary>
        private void lblUserPass_Click(object sender, EventArgs e)
        {
            txtUserPass.Focus();
            lblUserPass.Visible = false;
        }
        private void lblIsPass_Click(object sender, EventArgs e)
        {
            txtIsPass.Focus();
            lblIsPass.Visible = false;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent under this name, so renaming it means changing that
        /// subscription too.
        /// </summary>
        private void UserPassword2Control_Load(object sender, EventArgs e)
        {
            txtUserPass.Focus();
        }

        /// <summary>
        /// Each click flips between masked ("0") and shown ("1"), swapping the icon and
        /// UseSystemPasswordChar together so they always agree.
        /// </summary>
        private void pbUserPass_Click(object sender, EventArgs e)
        {
            switch (UserPassIndex)
            {
                case "0":
                    UserPassIndex = "1";
                    this.pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    this.txtUserPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    UserPassIndex = "0";
                    this.pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    this.txtUserPass.UseSystemPasswordChar = true;
                    break;
            }
        }
        private void pbIsPass_Click(object sender, EventArgs e)
        {
            switch (UserIsPassIndex)
            {
                case "0":
                    UserIsPassIndex = "1";
                    this.pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    this.txtIsPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    UserIsPassIndex = "0";
                    this.pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    this.txtIsPass.UseSystemPasswordChar = true;
                    break;
            }
        }

        public delegate void PicBoxOk(object sender, EventArgs e);
        /// <summary>
        /// Separate from UserPassword2Control.picBoxOk; subscribers are shared by every instance of
        /// this class and stay attached until removed.
        /// </summary>
        public static event PicBoxOk picBoxOk;

        private void pbOK_Click(object sender, EventArgs e)
        {
            // Clearing IsNext first makes a repeat click do nothing until a text change or a
            // server failure sets it again.
            if (IsNext)
            {
                IsNext = false;
                string txtUserPassText = txtUserPass.Text.ToString();
                string txtIsPassText = txtIsPass.Text.ToString();
                if (txtUserPassText == "")
                {
                    FormSetPassword.lblMsg.Text = "请输入密码！";
                    FormSetPassword.lblMsg.Visible = true;
                }
                else if (txtIsPassText == "")
                {
                    FormSetPassword.lblMsg.Text = "请确认密码！";
                    FormSetPassword.lblMsg.Visible = true;
                }
                else if (txtUserPassText == txtIsPassText)
                {
                    txtUserPassText = NUserBLL.GetMD5(txtUserPassText);
                    // The user id comes from FormUserLogin, not FormSetPassword, so it must be set
                    // there before this click.
                    Newtonsoft.Json.Linq.JObject upjo = NUserBLL.UpdateUserPassTo(FormUserLogin.userid, txtUserPassText);
                    if (upjo["issuccess"].ToString() == "1")
                    {
                        // The reply message is read as id, name, role and score joined by commas;
                        // e.g. "7,u7,2,150" sets userid "7", username "u7", userrole "2",
                        // userscore "150", and fewer than four parts throws.
                        string[] userstr = upjo["message"].ToString().Split(',');
                        FormUserLogin.userid = userstr[0];
                        FormUserLogin.username = userstr[1];
                        FormUserLogin.userrole = userstr[2];
                        FormUserLogin.userscore = userstr[3];
                        if (picBoxOk != null)
                        {
                            picBoxOk(sender, e);
                        }
                    }
                    else
                    {
                        FormSetPassword.lblMsg.Text = "密码修改失败！";
                        FormSetPassword.lblMsg.Visible = true;
                        // Re-arms the button so the user can retry the same input without editing
                        // either box.
                        IsNext = true;
                    }
                }
                else
                {
                    FormSetPassword.lblMsg.Text = "确认密码不一致！";
                    FormSetPassword.lblMsg.Visible = true;
                }
            }
        }
    }
}
