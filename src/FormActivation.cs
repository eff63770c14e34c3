/*
 * Sends the trimmed activation code with the signed-in user ID and closes with OK when the server
 * answers "1"; otherwise it shows the server's message, or a network notice when the call throws.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;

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
            try
            {
                JObject obj = NUserBLL.Send("user/Activate", "userid", FormUserLogin.userid, "code", txtCode.Text.Trim());
                if ((string)obj["issuccess"] == "1")
                {
                    // Setting DialogResult closes a modal dialog and returns OK to the caller of
                    // ShowDialog.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    lblMsg.Text = (string)obj["message"];
                }
            }
            catch
            {
                //无应答时 obj 为 null
                lblMsg.Text = "网络连接不可用";
            }
        }
    }
}
