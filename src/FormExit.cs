using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 退出询问：Yes 退出程序，No 最小化到托盘，Cancel 留在程序
    /// </summary>
    public partial class FormExit : Form
    {
        public FormExit()
        {
            InitializeComponent();
        }
    }
}
