using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
namespace ZalneRia
{
    /// <summary>
    /// 下载窗体：把 url 下载到 path，显示进度，完成或失败后关闭
    /// </summary>
    public partial class FormSaveFile : Form
    {
        private string url;
        private string path;
        private WebClient webClient = new WebClient();

        public FormSaveFile(string url, string path)
        {
            InitializeComponent();
            this.url = url;
            this.path = path;
            webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
        }

        private void FormSaveFile_Load(object sender, EventArgs e)
        {
            webClient.DownloadFileAsync(new Uri(url), path);
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pbDown.Value = e.ProgressPercentage;
            lblState.Text = "正在下载 " + e.ProgressPercentage + "%";
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            DialogResult = e.Error == null && !e.Cancelled ? DialogResult.OK : DialogResult.Abort;
        }

        private void FormSaveFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            webClient.CancelAsync();
            webClient.Dispose();
        }
    }
}
