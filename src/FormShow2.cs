using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 提示框，点“确定”时发出 labelOK_Click 并返回 OK
    /// </summary>
    public partial class FormShow2 : Form
    {
        public FormShow2(string message)
        {
            InitializeComponent();
            lblMessage.Text = message;
        }

        public delegate void LabelOK_Click(object sender, MouseEventArgs e);
        public static event LabelOK_Click labelOK_Click;
        private void lblOK_MouseClick(object sender, MouseEventArgs e)
        {
            if (labelOK_Click != null)
            {
                labelOK_Click(sender, e);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
