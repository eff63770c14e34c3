/*
 * Two-step password dialog that attaches to static events of the two password controls in its
 * constructor. The first control's event replaces the panel content with the second control. The
 * second control's event sets DialogResult to OK, which closes the dialog.
 */
using System;
using System.Windows.Forms;
using ZalneRia.LoginControl;

namespace ZalneRia
{
    /// <summary>
    /// 修改密码窗体：先验证手机，再设置新密码
    /// </summary>
    public partial class FormSetPassword : Form
    {
        public FormSetPassword()
        {
            InitializeComponent();
            UserPasswordControlTo.labelNext += new UserPasswordControlTo.LabelNext(ShowPassword2);
            UserPassword2ControlTo.picBoxOk += new UserPassword2ControlTo.PicBoxOk(PasswordOK);
        }

        private void FormSetPassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removal matches delegates by target and method, so a new delegate detaches the one
            // added in the constructor and a closed dialog stops reacting to these static events.
            UserPasswordControlTo.labelNext -= new UserPasswordControlTo.LabelNext(ShowPassword2);
            UserPassword2ControlTo.picBoxOk -= new UserPassword2ControlTo.PicBoxOk(PasswordOK);
        }

        private void ShowPassword2(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
            panelPassword.Controls.Clear();
            panelPassword.Controls.Add(new UserPassword2ControlTo());
        }

        private void PasswordOK(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
