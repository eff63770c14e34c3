/*
 * Shows one course's detail page and its buy or play button. The constructor loads the course,
 * fills the labels and cover image, and checks whether the logged-in user owns the course. Online
 * (UserBottomControl.IsHttp), it draws a snapshot of the course's web page into panelContent;
 * offline, it shows a fixed image and sets a short height. The two tab boxes switch panelContent
 * between the details snapshot and a chapter catalog snapshot, with the static DetailTabSelected
 * deciding their hover images. A left click on the button goes one of three ways: it raises the
 * static picBoxLogin when no one is logged in, plays an owned course in FormPlaySwf, or opens
 * payment for a course the user doesn't own. UploadCourseHtml copies the course page, its images
 * and a second page into a local folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Zenretro_Uitl;
using Zenretro_Uitl.Window;
using ZalneRia.BLL;
using ZalneRia.Business;
using ZalneRia.Model;
using ZalneRia.Properties;
using System.Diagnostics;


namespace ZalneRia
{
    public partial class UserCourseCatalogQueryControl : UserControl
    {
        /// <summary>
        /// Course record loaded in the constructor. Its CourseID drives the ownership checks, play
        /// paths and payment, and the Load handler reads CourseMoney from it.
        /// </summary>
        private CourseModel model = new CourseModel();
        private Thread thrUploadHtml;
        public delegate void LabelExitClick(object sender, MouseEventArgs e);
        /// <summary>
        /// Courses owned by the logged-in user. It stays empty when no one is logged in or the
        /// fetch throws, and then every ownership check below is false.
        /// </summary>
        List<CourseActivates> array = new List<CourseActivates>();
        /// <summary>
        /// Copied from model.Id. Only the catalog tab's URL query uses it.
        /// </summary>
        string id;
        /// <summary>
        /// Folder key for the web page paths. It holds the first four characters of CourseID for
        /// subject "6" and the full CourseID otherwise.
        /// </summary>
        string courseid = "";
        Dictionary<string, string> courseYList = new Dictionary<string, string>();
        /// <summary>
        /// Width comes from the width argument. Height is set by the online/offline branch at the
        /// end.
        /// </summary>
        public UserCourseCatalogQueryControl(string Edition, string Subject, string courseId, int width, int height)
        {
            InitializeComponent();

            // Some records carry "0" for subject or edition, so both are taken from the first two
            // characters of courseId. For example, "13…" gives Subject "1" and Edition "3". courseId
            // must then have at least two characters.
            if (Subject == "0" || Edition == "0")     //解决连词填空问题，这些不规范的数据
            {
                Subject = courseId.Substring(0, 1);
                Edition = courseId.Substring(1, 1);
            }
            try
            {
                // An empty userid means no one is logged in. Any exception from the fetch is
                // swallowed, so array stays empty.
                if (FormUserLogin.userid != "")
                {
                    array = NUserBLL.GetCourseByUserID(FormUserLogin.userid, false);
                }
            }
            catch { }

            // Called after the "0" fallback, so the corrected Subject and Edition are the ones
            // sent.
            model = CourseBLL.GetCourseByID(Subject, Edition, courseId);

            Width = width;
            id = model.Id;
            // Subject "6" uses fixed label texts. CourseImage "6201" and "6202" choose the first
            // two second-line texts, and any other value falls through to the third.
            if (Subject == "6")
            {
                lblCourse.Text = "课程：";
                if (model.CourseImage == "6201")
                {
                    lblCourseName.Text = "弟子规";
                    lblCourseGradeName.Text = "第一辑";
                }
                else if (model.CourseImage == "6202")
                {
                    lblCourseName.Text = "弟子规";
                    lblCourseGradeName.Text = "第二辑";
                }
                else
                {
                    lblCourseName.Text = "弟子规";
                    lblCourseGradeName.Text = "第三辑";
                }

                pbCourse.BackgroundImage = PlatformDataBLL.GetImageByName(model.CourseImage);
                lblCourseType.Text = "组合：";
                lblCourseTypeName.Text = "三碟装+漫画";
                // CourseID needs at least four characters here; for example, "abcdef" gives the
                // folder key "abcd".
                courseid = model.CourseID.Substring(0, 4);
            }

            else
            {
                lblCourse.Text = "课程：";
                lblCourseType.Text = "版本：";
                lblCourseTypeName.Text = model.CourseVersion;
                lblCourseName.Text = model.SubjectName;//学科
                lblCourseGradeName.Text = model.CourseName;
                pbCourse.BackgroundImage = PlatformDataBLL.GetImageByName(model.CourseImage);

                courseid = model.CourseID;
            }
            // The course counts as owned when any entry in array has the same CourseID, and the
            // button then starts with the "study-now-off" image.
            if (array.Count > 0 && array.Where(it => it.CourseID == model.CourseID).FirstOrDefault() != null)
            {
                pbCourseUrl.BackgroundImage = PlatformDataBLL.GetImageByName("study-now-off");
            }

            // panelContent sits at Y=260. 260 + 8000 for the snapshot = 8260, and 8300 leaves 40
            // below it. The offline branch overrides this with 487.
            Height = 8300;

            if (UserBottomControl.IsHttp)
            {
                string path = StaticPropertiesUitl.Path + "webs/" + courseid + "/index.html";
                // The 8000-pixel snapshot height matches the Designer height of panelContent.
                Bitmap image = WebSnapshotsHelper.GetWebSiteThumbnail(path, 600, 8000, 600, 8000);
                panelContent.BackgroundImage = image;
            }
            else
            {
                Height = 487;
                panelContent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_no");
            }
        }
        /// <summary>
        /// The price is filled in at Load, with a "￥" prefix; for example, a CourseMoney of 198.8
        /// shows "￥198.8".
        /// </summary>
        private void UserCourseCatalogQueryControl_Load(object sender, EventArgs e)
        {
            lblMoneyName.Text = "￥" + model.CourseMoney;
        }
        private void UserCourseCatalogQueryControl_MouseEnter(object sender, EventArgs e)
        {
            // Taking focus on hover lets this control receive mouse wheel input. The handler also
            // resets the arrow cursor and clears the static UserCourseCatalogControl.IsWheel.
            this.Focus();
            this.Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }
        /// <summary>
        /// Opens the address kept in the link label's Tag through Process.Start. The sender must be
        /// a LinkLabel whose Tag is not null, or the cast or ToString throws.
        /// </summary>
        private void lbCourseUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel lbl = (LinkLabel)sender;
            Process.Start(lbl.Tag.ToString());
        }
        private void webCourse_NewWindow(object sender, CancelEventArgs e)
        {
            // Cancels the browser's own new window and passes its current StatusText to
            // Process.Start instead.
            WebBrowser wb = (WebBrowser)sender;
            String url = wb.StatusText;
            e.Cancel = true;
            Process.Start(url);
        }

        private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps in the highlighted back image; MouseLeave restores the normal one.
            lblExit.Image = Resources.goBack_on;
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            lblExit.Image = Resources.goBack;
        }
        /// <summary>
        /// Instance event raised only on a left click of the back label. The host decides what
        /// going back means.
        /// </summary>
        public event LabelExitClick labelExitClick;
        private void lblExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (labelExitClick != null)
                {
                    labelExitClick(sender, e);
                }
            }

        }

        /// <summary>
        /// An owned course shows "study-now-off" on hover; an unowned one shows the
        /// pbCourseUrlEnter resource.
        /// </summary>
        private void pbCourseUrl_MouseEnter(object sender, EventArgs e)
        {
            if (array.Count > 0 && array.Where(it => it.CourseID == model.CourseID).FirstOrDefault() != null)
            {
                pbCourseUrl.BackgroundImage = PlatformDataBLL.GetImageByName("study-now-off");
            }
            else
            {
                pbCourseUrl.BackgroundImage = Resources.pbCourseUrlEnter;
            }
        }

        private void pbCourseUrl_MouseLeave(object sender, EventArgs e)
        {
            // On leave, an owned course shows "study-now-on"; an unowned one goes back to the
            // Designer default image.
            if (array.Count > 0 && array.Where(it => it.CourseID == model.CourseID).FirstOrDefault() != null)
            {
                pbCourseUrl.BackgroundImage = PlatformDataBLL.GetImageByName("study-now-on");
            }
            else
            {
                pbCourseUrl.BackgroundImage = Resources.pbCourseUrl;
            }
        }
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        /// <summary>
        /// Static, so all instances share its subscribers. It is raised both when no user is logged
        /// in and after a successful payment.
        /// </summary>
        public static event PicBoxLogin picBoxLogin;
        /// <summary>
        /// Only left clicks act. When a user is logged in and IsHttp is false, no branch runs and
        /// the click does nothing.
        /// </summary>
        private void pbCourseUrl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string userid = FormUserLogin.userid;
                if (userid == "")
                {
                    if (picBoxLogin != null)
                    {
                        picBoxLogin(sender, e);
                    }
                }
                else
                {
                    //判断是服务器还是客户端
                    if (UserBottomControl.IsHttp)
                    {
                        // Owned courses go to the player; others go to payment.
                        String cid = model.CourseID;
                        if (array.Count > 0 && array.Where(it => it.CourseID == cid).FirstOrDefault() != null)
                        {
                            String ID = model.CourseID;
                            // The first two characters of CourseID pick the disc dialog: the
                            // listed prefixes open FormMessageTo, "62" opens FormMessageTo2, "32"
                            // and "52" open FormMessageTo3, and any other prefix plays with no
                            // dialog. CourseID must have at least two characters.
                            if (ID.Substring(0, 2) == "13" || ID.Substring(0, 2) == "23" || ID.Substring(0, 2) == "23" || ID.Substring(0, 2) == "33" || ID.Substring(0, 2) == "42")
                            {
                                FormMessageTo formMessageTo = new FormMessageTo();
                                var result = formMessageTo.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    // CDIndex is a static property read after the dialog returns
                                    // OK. For example, ID "1301" with CDIndex 2 gives Path +
                                    // "flashs/1301/2/start.swf".
                                    model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + ID + "/" + FormMessageTo.CDIndex + "/start.swf";
                                    //打开课程内容url
                                    this.Visible = false;
                                    // ShowDialog blocks, so this control stays hidden until the
                                    // player closes and is shown again by the next line.
                                    FormPlaySwf form = new FormPlaySwf(model, (int)PlayType.Course);
                                    form.ShowDialog();
                                    this.Visible = true;
                                }

                            }
                            else if (ID.Substring(0, 2) == "62")
                            {
                                FormMessageTo2 formMessageTo2 = new FormMessageTo2();
                                var result = formMessageTo2.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + ID + "/" + FormMessageTo2.CDIndex + "/start.swf";
                                    //打开课程内容url
                                    this.Visible = false;
                                    FormPlaySwf form = new FormPlaySwf(model, (int)PlayType.Course);
                                    form.ShowDialog();
                                    this.Visible = true;
                                }
                            }
                            else if (ID.Substring(0, 2) == "32" || ID.Substring(0, 2) == "52")
                            {
                                FormMessageTo3 formMessageTo3 = new FormMessageTo3();
                                var result = formMessageTo3.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + ID + "/" + FormMessageTo3.CDIndex + "/start.swf";
                                    //打开课程内容url
                                    this.Visible = false;
                                    FormPlaySwf form = new FormPlaySwf(model, (int)PlayType.Course);
                                    form.ShowDialog();
                                    this.Visible = true;
                                }
                            }
                            else
                            {
                                // With no disc dialog, the path has no disc segment: Path +
                                // "flashs/" + ID + "/start.swf".
                                model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + ID + "/start.swf";
                                //打开课程内容url
                                this.Visible = false;
                                FormPlaySwf form = new FormPlaySwf(model, (int)PlayType.Course);
                                form.ShowDialog();
                                this.Visible = true;
                            }
                        }
                        else
                        {
                            String cId = model.CourseID;
                            // Payment needs two OK results in a row, first from FormCoursePay and
                            // then from the success message. Only then is picBoxLogin raised, the
                            // same event as the login prompt.
                            FormCoursePay form = new FormCoursePay(userid, cId);
                            var result = form.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                FormShow show = new FormShow("已成功支付");
                                var res = show.ShowDialog();
                                if (res == DialogResult.OK)
                                {
                                    if (picBoxLogin != null)
                                    {
                                        picBoxLogin(sender, e);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Static, so every instance shares the tab state. Its true start value matches the
        /// Designer's "on" details image.
        /// </summary>
        public static bool DetailTabSelected = true;

        private void pbDetailed_MouseEnter(object sender, EventArgs e)
        {
            // Hover always highlights the tab; MouseLeave restores it from DetailTabSelected.
            pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-on");
        }

        private void pbDetailed_MouseLeave(object sender, EventArgs e)
        {
            if (DetailTabSelected)
            {
                pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-on");
            }
            else
            {
                pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-off");
            }
        }
        private void pbCatalog_MouseEnter(object sender, EventArgs e)
        {
            pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-on");
        }

        private void pbCatalog_MouseLeave(object sender, EventArgs e)
        {
            // The catalog stays highlighted after leave only when it is the selected tab.
            if (!DetailTabSelected)
            {
                pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-on");
            }
            else
            {
                pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-off");
            }
        }

        /// <summary>
        /// Selecting details repeats the constructor's sizing and snapshot: 8300 pixels with a
        /// fresh 8000-pixel page capture online, or 487 with the fixed image offline.
        /// </summary>
        private void pbDetailed_Click(object sender, EventArgs e)
        {
            DetailTabSelected = true;
            pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-on");
            pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-off");
            Height = 8300;
            if (UserBottomControl.IsHttp)
            {
                string url = StaticPropertiesUitl.Path + "webs/" + courseid + "/index.html";
                Bitmap image = WebSnapshotsHelper.GetWebSiteThumbnail(url, 600, 8000, 600, 8000);
                panelContent.BackgroundImage = image;
            }
            else
            {
                Height = 487;
                panelContent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_no");
            }
        }

        private void pbCatalog_Click(object sender, EventArgs e)
        {
            DetailTabSelected = false;
            pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-off");
            pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-on");
            // 260 for panelContent's top + 2000 for the snapshot + 40 below gives 2300.
            Height = 2300;
            if (UserBottomControl.IsHttp)
            {
                // The catalog page is addressed by model.Id, not courseid; for example, id "15"
                // gives AdminUrl + "Chapter/Index?id=15".
                string url = StaticPropertiesUitl.AdminUrl + "Chapter/Index?id=" + id;
                Bitmap image = WebSnapshotsHelper.GetWebSiteThumbnail(url, 600, 2000, 600, 2000);
                panelContent.BackgroundImage = image;
            }
            else
            {
                Height = 487;
                panelContent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_no");
            }
        }

        private void lblCourseTypeName_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid border on all four sides in the same color as the label's
            // Designer ForeColor.
            ControlPaint.DrawBorder(
                  e.Graphics, lblCourseTypeName.ClientRectangle,
                  Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid,
                  Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid,
                  Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid,
                  Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Both paths are resolved with GetFullPath, so any ".." parts are collapsed before
        /// comparing. The root is trimmed and ends with exactly one separator, so a sibling such as
        /// "images2" doesn't match "images". The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Downloads the remote index.html and each image it references, then writes local copies
        /// under StartupPath/html/courseid. Any exception jumps to the catch, which sets Height to
        /// 487 and shows the "courseremark_yes" image.
        /// </summary>
        private void UploadCourseHtml()
        {
            try
            {
                string path = StaticPropertiesUitl.Path + "webs/" + courseid + "/index.html";

                WebClient client = new WebClient();
                client.Credentials = CredentialCache.DefaultCredentials;
                byte[] datacontent = client.DownloadData(path);
                //字符串转换UTF8
                string datacontentstr = Encoding.UTF8.GetString(datacontent);

                //下载图片
                int beginIndex = 0;
                int endIndex = 0;
                String strName = "";
                String localPath = "";
                // Each image name lies between an opening `<img src="` and the next `" alt="">`.
                beginIndex = datacontentstr.IndexOf("<img src=\"", 0);
                endIndex = datacontentstr.IndexOf("\" alt=\"\">", beginIndex + 1);
                while (beginIndex != -1 && endIndex != -1)
                {
                    // The name starts 19 characters after the match, 9 past the 10-character `<img
                    // src="`. For example, begin 100 and end 140 give the 21 characters from 119
                    // to 139.
                    strName = datacontentstr.Substring(beginIndex + 19, endIndex - beginIndex - 19);
                    string imagesFolder = Application.StartupPath + "/html/" + courseid + "/images/";
                    localPath = imagesFolder + strName;
                    // A name that resolves outside the images folder is skipped, and the loop
                    // moves on to the next tag.
                    if (IsInsideFolder(imagesFolder, localPath))
                    {
                        FileInfo fileInfo = new FileInfo(localPath);
                        if (!Directory.Exists(fileInfo.Directory.FullName))
                        {
                            Directory.CreateDirectory(fileInfo.Directory.FullName);
                        }
                        // Images already on disk are not downloaded again.
                        if (!File.Exists(localPath))
                        {
                            client.DownloadFile(StaticPropertiesUitl.Path + "webs/" + courseid + "/images/" + strName, localPath);
                        }
                    }

                    // The next search starts past the previous end. The loop stops when no further
                    // `<img src="`, or no `" alt="">` after it, follows.
                    beginIndex = datacontentstr.IndexOf("<img src=\"", endIndex + 1);
                    if (beginIndex == -1)
                    {
                        break;
                    }
                    endIndex = datacontentstr.IndexOf("\" alt=\"\">", beginIndex + 1);
                }

                //保存html文本内容到本地
                // The folder is made here too, for a page with no images to download.
                Directory.CreateDirectory(Application.StartupPath + "/html/" + courseid);
                // FileMode.Create overwrites any earlier local index.html with the UTF-8 text.
                byte[] datacontentBytes = System.Text.Encoding.UTF8.GetBytes(datacontentstr);
                using (FileStream fs = new FileStream(Application.StartupPath + "/html/" + courseid + "/index.html", FileMode.Create))
                {
                    fs.Write(datacontentBytes, 0, datacontentBytes.Length);
                    fs.Close();
                }

                // index2.html comes from home/hname?cid= and is fetched only when no local copy
                // exists.
                localPath = Application.StartupPath + "/html/" + courseid + "/index2.html";
                if (!File.Exists(localPath))
                {
                    path = StaticPropertiesUitl.Path + "home/hname?cid=" + courseid;
                    datacontent = client.DownloadData(path);
                    using (FileStream fs = new FileStream(localPath, FileMode.Create))
                    {
                        fs.Write(datacontent, 0, datacontent.Length);
                        fs.Close();
                    }
                }

                client.Dispose();
            }
            catch
            {
                // Invoke runs the height change on the thread that owns this control.
                this.Invoke(new EventHandler((tip, ex) =>
                {
                    Height = 487;
                }));
                panelContent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_yes");
            }
        }
    }
}
