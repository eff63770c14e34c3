/*
 * Borderless drop-down menu with three labels. Each click closes the menu first. It then opens the
 * password dialog or the settings dialog modally, or raises the static userOut_Click event. Losing
 * focus also closes the menu.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 登录后设置按钮下的下拉菜单：修改密码、系统设置、退出登录
    /// </summary>
    public partial class FormSetT : Form
    {
        public delegate void UserOut_Click(object sender, MouseEventArgs e);
        //退出登录，FormPage 转发给 UserTopControl
        public static event UserOut_Click userOut_Click;

        public FormSetT()
        {
            InitializeComponent();
        }

        //修改密码
        private void lblPassword_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu is closed before the modal dialog opens, so it does not stay on screen
            // while the dialog blocks.
            this.Close();
            FormSetPassword formSetPassword = new FormSetPassword();
            formSetPassword.ShowDialog();
        }

        //系统设置
        private void lblSetUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
            FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
        }

        //退出登录
        private void lblOut_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
            // The event is raised after Close; nothing happens when no handler is attached.
            if (userOut_Click != null)
            {
                userOut_Click(sender, e);
            }
        }

        //失去焦点时关闭
        private void FormSetT_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
