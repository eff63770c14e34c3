/*
 * Help page with two clickable titles that switch the text area between usage notes and FAQ. The
 * active title is highlighted in orange and the other is shown in gray.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 帮助页：左侧标题，右侧说明文字
    /// </summary>
    public partial class UserHelpControl : UserControl
    {
        /// <summary>
        /// 当前标题：1 使用说明，2 常见问题。静态：页面重建后保持
        /// </summary>
        public static int SelectTab = 1;

        public UserHelpControl(int width, int height, int selectTab)
        {
            InitializeComponent();
            this.Size = new Size(width, height);
            // Must run after InitializeComponent, which creates the labels that ShowTab writes to.
            ShowTab(selectTab);
        }

        private void ShowTab(int tab)
        {
            // Any value other than 2 falls back to 1, so 0 or 3 shows the usage notes.
            SelectTab = tab == 2 ? 2 : 1;
            lblUse.ForeColor = SelectTab == 1 ? Color.FromArgb(255, 102, 0) : Color.Gray;
            lblFaq.ForeColor = SelectTab == 2 ? Color.FromArgb(255, 102, 0) : Color.Gray;
            lblText.Text = SelectTab == 1
                ? "首页：显示可以学习的课程，点击课程图片开始学习。\r\n\r\n"
                + "课程列表：按学科和版本浏览全部课程，购买或激活后即可在线学习。\r\n\r\n"
                + "插入课程光盘或U盘后，底部状态栏显示当前课程。\r\n\r\n"
                + "登录：点击顶部的用户头像，用账号密码或手机验证码登录。"
                : "问：插入光盘后当前课程显示“无”？\r\n答：请确认光盘可以读取，稍等几秒再看。\r\n\r\n"
                + "问：忘记密码怎么办？\r\n答：在登录窗口点击“忘记密码”，用手机验证码重设密码。\r\n\r\n"
                + "问：课程不能播放？\r\n答：请检查网络连接，并确认该课程已购买或激活。";
        }

        private void lblUse_Click(object sender, EventArgs e)
        {
            ShowTab(1);
        }

        private void lblFaq_Click(object sender, EventArgs e)
        {
            ShowTab(2);
        }
    }
}
