using System.Windows.Forms;
namespace ZalneRia
{
    /// <summary>
    /// 网页窗体：显示课件打开的 http 链接
    /// </summary>
    public partial class FormHtml : Form
    {
        public FormHtml(string url)
        {
            InitializeComponent();
            Text = url;
            wbHtml.Navigate(url);
        }
    }
}
