/*
 * Drop-down form that passes a click on its login picture to the handlers on the static
 * picBoxLogin event, and closes itself when it loses focus.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 未登录时的学习积分下拉框：点击登录图片由 FormPage 打开登录窗体
    /// </summary>
    public partial class FormScoreTo : Form
    {
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        //点击登录图片
        public static event PicBoxLogin picBoxLogin;

        public FormScoreTo()
        {
            InitializeComponent();
        }

        private void pbLogin_MouseClick(object sender, MouseEventArgs e)
        {
            // The event is static and may have no handlers attached; in that case the click does
            // nothing.
            if (picBoxLogin != null)
            {
                picBoxLogin(sender, e);
            }
        }

        //失去焦点时关闭
        private void FormScoreTo_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
