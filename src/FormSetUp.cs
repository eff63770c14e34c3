/*
 * Settings dialog. On load it parses the XML text from SqlHelper.GetXml and fills the controls
 * from children of Platform, chosen by position. On OK it reads that XML again, writes each
 * control back as "true" or "false", stores the whole document with SqlHelper.SetXml and returns
 * OK.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 系统设置：自动检查更新（Platform[3]），关闭按钮退出或最小化到托盘（Platform[4]@SetType），
    /// 启动时最大化（Platform[4][1]），退出时提示（Platform[4][3]）
    /// </summary>
    public partial class FormSetUp : Form
    {
        public FormSetUp()
        {
            InitializeComponent();
        }

        private void FormSetUp_Load(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(SqlHelper.GetXml());
            XmlNode platform = xmlDoc.SelectSingleNode("Platform");
            // Children are picked by index rather than by name, so a change in the stored order
            // shifts every value read here and written in btnOK_Click.
            XmlElement set = (XmlElement)platform.ChildNodes[4];
            chkUpdate.Checked = platform.ChildNodes[3].InnerXml == "true";
            chkMax.Checked = set.ChildNodes[1].InnerXml == "true";
            //只有 "false" 时 FormPage 不提示
            chkExitTip.Checked = set.ChildNodes[3].InnerXml != "false";
            // Only the exact string "true" selects exit; any other value, or a missing attribute,
            // selects the tray option.
            rbExit.Checked = set.GetAttribute("SetType") == "true";
            rbHide.Checked = !rbExit.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The XML is read afresh here, so all stored content other than these four values is
            // written back as it was read.
            xmlDoc.LoadXml(SqlHelper.GetXml());
            XmlNode platform = xmlDoc.SelectSingleNode("Platform");
            XmlElement set = (XmlElement)platform.ChildNodes[4];
            platform.ChildNodes[3].InnerXml = chkUpdate.Checked ? "true" : "false";
            set.SetAttribute("SetType", rbExit.Checked ? "true" : "false");
            set.ChildNodes[1].InnerXml = chkMax.Checked ? "true" : "false";
            set.ChildNodes[3].InnerXml = chkExitTip.Checked ? "true" : "false";
            SqlHelper.SetXml(xmlDoc.OuterXml);
            this.DialogResult = DialogResult.OK;
        }
    }
}
