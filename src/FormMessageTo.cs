using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 选择光盘：选中的光盘序号（1 起）放在 CDIndex，作为 flashs/课程ID/CDIndex/start.swf 的目录名
    /// </summary>
    public partial class FormMessageTo : Form
    {
        public static int CDIndex = 1;

        public FormMessageTo()
        {
            InitializeComponent();
        }

        //选光盘：按钮的 Tag 是光盘序号
        private void btnCD_Click(object sender, EventArgs e)
        {
            CDIndex = Convert.ToInt32(((Button)sender).Tag);
            DialogResult = DialogResult.OK;
        }
    }
}
