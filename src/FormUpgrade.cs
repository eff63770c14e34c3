/*
 * Fixed notice dialog with a message label and a close button that returns Cancel.
 */
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 有新版本的提示窗体（UserBottomControl 的升级标签打开）
    /// </summary>
    public partial class FormUpgrade : Form
    {
        public FormUpgrade()
        {
            InitializeComponent();
        }
    }
}
