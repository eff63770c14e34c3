using System.Drawing;
using System.Windows.Forms;
namespace ZalneRia
{
    /// <summary>
    /// 提示框：okText 按钮返回 OK；cancelText 不为空时显示第二个按钮，返回 Cancel。
    /// type 1 提示图标，2 警告图标；flag 为 true 时置顶（后台线程弹出的更新提示）。
    /// </summary>
    public partial class FormMessage : Form
    {
        public FormMessage(string text, string okText, string cancelText, int type, bool flag)
        {
            InitializeComponent();
            lblMessage.Text = text;
            btnOK.Text = okText;
            btnCancel.Text = cancelText;
            if (cancelText == "")
            {
                btnCancel.Visible = false;
                btnOK.Left = (ClientSize.Width - btnOK.Width) / 2;
            }
            pbIcon.Image = (type == 2 ? SystemIcons.Warning : SystemIcons.Information).ToBitmap();
            TopMost = flag;
        }
    }
}
