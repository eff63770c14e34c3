/*
 * Message dialog whose label shows the constructor's text; clicking the OK label sets DialogResult
 * to OK, which ends a modal ShowDialog call.
 */
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 提示框，点“确定”返回 OK
    /// </summary>
    public partial class FormShow : Form
    {
        public FormShow(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        protected virtual void lblOK_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
