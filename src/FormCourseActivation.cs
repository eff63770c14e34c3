using System;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Zenretro_Uitl;

namespace ZalneRia
{
    /// <summary>
    /// 激活码激活课程：把激活码交给服务器（user/Activate），成功才以 OK 关闭，否则显示服务器的提示
    /// </summary>
    public partial class FormCourseActivation : Form
    {
        public FormCourseActivation()
        {
            InitializeComponent();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                JObject json = JObject.Parse(HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "user/Activate?userid=" + Uri.EscapeDataString(FormUserLogin.userid) + "&code=" + Uri.EscapeDataString(txtCode.Text.Trim()), Encoding.UTF8));
                if (json["issuccess"].ToString() == "1")
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                lblMsg.Text = json["message"].ToString();
            }
            catch (Exception)
            {
                lblMsg.Text = "网络连接不可用";
            }
        }
    }
}
