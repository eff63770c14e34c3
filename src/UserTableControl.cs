/*
 * Empty white container control whose constructor only runs the designer setup, fixing 1056×543.
 */
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 主窗体的内容区：FormPage 把每个标签页的控件放进来
    /// </summary>
    public partial class UserTableControl : UserControl
    {
        public UserTableControl()
        {
            InitializeComponent();
        }
    }
}
