using System;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Zenretro_Uitl;

namespace ZalneRia
{
    /// <summary>
    /// 绑定课程：把激活码发给服务器（user/Activate），成功（"1"）时以 OK 关闭，否则显示服务器的提示
    /// </summary>
    public partial class FormActivation : Form
    {
        public FormActivation()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string url = StaticPropertiesUitl.AdminUrl + "user/Activate?userid=" + Uri.EscapeDataString(FormUserLogin.userid)
                + "&code=" + Uri.EscapeDataString(txtCode.Text.Trim());
            try
            {
                JObject obj = JObject.Parse(HttpHelper.SendRequest(url, Encoding.UTF8));
                if ((string)obj["issuccess"] == "1")
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    lblMsg.Text = (string)obj["message"];
                }
            }
            catch
            {
                //SendRequest 失败时返回 ""
                lblMsg.Text = "网络连接不可用";
            }
        }
    }
}
