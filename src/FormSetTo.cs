/*
 * One-item borderless drop-down that closes itself and opens the settings dialog modally on click,
 * and also closes when it loses focus.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 未登录时设置按钮下的下拉菜单：系统设置
    /// </summary>
    public partial class FormSetTo : Form
    {
        public FormSetTo()
        {
            InitializeComponent();
        }

        //系统设置
        private void lblSetUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Closing first keeps the menu off screen while the modal dialog blocks.
            this.Close();
            FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
        }

        //失去焦点时关闭
        private void FormSetTo_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
