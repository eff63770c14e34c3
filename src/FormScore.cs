using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 登录后的积分下拉框：显示用户名和积分，点“我的学习记录”发出 picRecordClick
    /// </summary>
    public partial class FormScore : Form
    {
        /// <summary>
        /// 下次刷新首页时显示积分记录（UserScoreListControl），由 UserCourseCatalogControl 读取后清除
        /// </summary>
        public static bool ScoreListShow = false;

        public FormScore()
        {
            InitializeComponent();
        }

        private void FormScore_Load(object sender, EventArgs e)
        {
            lblUserName.Text = FormUserLogin.username;
            lblScoreNum.Text = FormUserLogin.userscore;
            pbRecord.BackgroundImage = PlatformDataBLL.GetImageByName("myrecord");
        }

        //"我的学习记录"
        public static event PicRecordClick picRecordClick;
        private void pbRecord_MouseClick(object sender, MouseEventArgs e)
        {
            if (picRecordClick != null)
            {
                picRecordClick(sender, e);
            }
        }

        public delegate void PicRecordClick(object sender, MouseEventArgs e);
    }
}
