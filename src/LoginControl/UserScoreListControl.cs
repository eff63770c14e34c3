/*
 * Shows the signed-in user's balance and a list of score entries that NUserBLL.ScoreList fetches
 * when the control loads. Each entry becomes a 43-pixel panel of four labels stacked inside
 * panelScoreList, and the control's own height is set so every row fits. The four MouseEnter
 * handlers each give the control focus, reset the cursor and clear the static
 * UserCourseCatalogControl.IsWheel flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;

namespace ZalneRia.LoginControl
{
    public partial class UserScoreListControl : UserControl
    {
        public UserScoreListControl()
        {
            InitializeComponent();
        }

        private void UserScoreListControl_Load(object sender, EventArgs e)
        {
            BindScoreList();
        }

        /// <summary>
        /// Runs only when FormUserLogin.userid is non-empty. The balance label shows
        /// FormUserLogin.userscore as set at sign-in or registration.
        /// </summary>
        private void BindScoreList()
        {
            string userId = FormUserLogin.userid;
            if (userId != "")
            {
                lblScoreNum.Text = FormUserLogin.userscore.ToString();

                JObject Json = NUserBLL.ScoreList(userId);
                if (Json != null)
                {
                    if (Json["issuccess"].ToString() == "1")
                    {
                        // The message field carries a JSON array as text, so it is parsed a second
                        // time here.
                        JArray jArray = (JArray)JsonConvert.DeserializeObject(Json["message"].ToString());
                        int jCount = jArray.Count;
                        // 141 covers the header above panelScoreList, whose top is 139, plus a
                        // 2-pixel margin below it. Because panelScoreList is anchored on all
                        // sides, its height becomes 43 times the row count; for example, 3 rows
                        // give a control height of 270 and a list height of 129. An empty array
                        // leaves a height of 141 with only the header.
                        this.Height = 141 + 43 * jCount;
                        for (int i = 0; i < jCount; i++)
                        {
                            string Name = jArray[i]["UserName"].ToString();
                            if (Name == "")
                            {
                                string phone = jArray[i]["UserPhone"].ToString();
                                // When there is no name, the phone is masked: the six characters
                                // from index 3 are replaced, so "13812345678" becomes
                                // "138******78".
                                Name = phone.Substring(3, 6);
                                Name = phone.Replace(Name, "******");
                            }
                            string type = jArray[i]["UserType"].ToString();
                            // Codes 1 to 4 map to display role names, and any other value shows an
                            // empty role.
                            switch (type)
                            {
                                case "1": type = "学生"; break;
                                case "2": type = "家长"; break;
                                case "3": type = "教师"; break;
                                case "4": type = "学校"; break;
                                default: type = ""; break;
                            }
                            string msg = jArray[i]["UserMsg"].ToString();
                            string score = jArray[i]["UserScore"].ToString();
                            // These fields are reassigned on each pass, so after the loop they
                            // point only at the last row's controls; every row stays reachable
                            // through panelScoreList.
                            panelScore = new Panel();
                            panelScore.Size = new Size(619, 43);
                            // Rows stack from the top of panelScoreList, with row i starting at 43
                            // times i.
                            panelScore.Location = new Point(0, i * panelScore.Size.Height);

                            lblUname = new Label();
                            lblUname.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                            lblUname.ForeColor = Color.FromArgb(102, 102, 102);
                            lblUname.Location = new Point(12, 15);
                            lblUname.Text = Name;

                            lblUrole = new Label();
                            lblUrole.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                            lblUrole.ForeColor = Color.FromArgb(102, 102, 102);
                            lblUrole.Location = new Point(126, 15);
                            lblUrole.Text = type;

                            lblUmsg = new Label();
                            lblUmsg.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                            lblUmsg.ForeColor = Color.FromArgb(102, 102, 102);
                            lblUmsg.Size = new Size(200, 17);
                            lblUmsg.Location = new Point(231, 15);
                            lblUmsg.Text = msg;

                            lblUnum = new Label();
                            lblUnum.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                            lblUnum.ForeColor = Color.FromArgb(246, 133, 27);
                            lblUnum.Location = new Point(509, 15);
                            lblUnum.Text = score;

                            panelScore.Controls.Add(lblUname);
                            panelScore.Controls.Add(lblUrole);
                            panelScore.Controls.Add(lblUmsg);
                            panelScore.Controls.Add(lblUnum);

                            panelScoreList.Controls.Add(panelScore);
                        }
                    }
                }
            }
        }

        private void UserScoreListControl_MouseEnter(object sender, EventArgs e)
        {
            // The three handlers below have the same body and are wired to the nested panels, so
            // the effect happens wherever the pointer enters.
            this.Focus();
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }

        private void panelList_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }

        private void panelBack_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }

        private void panelScoreList_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }
    }
}
