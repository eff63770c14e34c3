using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Zenretro_Uitl;
using System.Threading;
using ZalneRia.BLL;
using ZalneRia.Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ZalneRia
{
    /// <summary>
    /// The designer sets a 650 by 487 size, but the constructor replaces it with the caller's width
    /// and height. That size decides how many card columns and rows fit before the height is grown.
    /// </summary>
    public class UserCourseCatalogBListControl : UserControl
    {
        /// <summary>
        /// Passed unchanged to CourseBLL. The edition label handlers compare it with "1", "2" and
        /// "3" to decide whether a click should reload and whether a label stays highlighted.
        /// </summary>
        private string Edition = "0";//教师版、精简版、精装版
        /// <summary>
        /// Only "0" and "6" get their own picture placement, cover lookup and name text in the card
        /// builders. Every other value takes the common path.
        /// </summary>
        private string Subject = "0";//0：学科 1：语文 2：数学 3：英语 4：物理 5：化学 6：其他
        /// <summary>
        /// Reassigned for each card, so after a build this holds the last card's panel. The next
        /// build disposes it first.
        /// </summary>
        private Panel panel;
        private PictureBox pictureBox;
        private Label lblName;
        /// <summary>
        /// Static, so every instance shares it. GetSingleCourseListXml checks it for a course ID
        /// before downloading a cover, then stores whatever string CourseUitl.DynamicDownImg
        /// returned.
        /// </summary>
        public static List<string> MyTemporaryList = new List<string>();
        /// <summary>
        /// Lets a worker thread hand a finished card to AddPanelItem through BeginInvoke, so the
        /// Controls collection is only changed on the UI thread.
        /// </summary>
        public delegate void AddPan(Panel value);
        //课程集合
        List<CourseModel> xmlCourseList = new List<CourseModel>();
        #region 当前属性私有变量

        private Label lblBindCourse;

        #endregion
        #region 构造方法和属性、方法、事件

        /// <summary>
        /// 课程列表
        /// </summary>
        /// <param name="_Edition">1：精简版 2：精装版 3：教师版</param>
        /// <param name="_Subject">0：学科 1：语文 2：数学 3：英语 4：物理 5：化学 6：历史</param>
        /// <param name="width">控件宽度</param>
        /// <param name="height">控件高度</param>
        public UserCourseCatalogBListControl(string _Edition, string _Subject, int width, int height)
        {
            // InitializeComponent wires the Load handler. The list is not built here but when Load
            // fires, by which time Edition, Subject and the size below are set.
            InitializeComponent();
            Subject = _Subject;
            Edition = _Edition;
            // This size fixes the grid. For example, a width of 650 gives 650 / 210 = 3 columns,
            // and a height of 487 gives 487 / 241 = 2 rows before any growth.
            this.Size = new Size(width, height);
        }
        #endregion
        /// <summary>
        /// Target of the DelegateSetImage BeginInvoke calls. The cover lookup and assignment run
        /// later on the UI thread, after the card has been built.
        /// </summary>
        private void SetImage(string str, PictureBox pictureBox)
        {
            // Looks up the image by the full CourseImage string. The synchronous paths in the
            // builders look up only its first four characters.
            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(str);
        }
        /// <summary>
        /// 获取课程列表
        /// </summary>
        /// <returns></returns>
        private void GetCourseListXml()
        {
            // The request and JSON parse sit outside the try below, so a failure here reaches the
            // caller instead of being swallowed. When no one is logged in, the query ends in an
            // empty userid.
            string CDdteTime = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "/course/GetCDdteTime?userid=" + FormUserLogin.userid, Encoding.UTF8);
            // The cast needs a JSON object. A null result skips the copy below, and set keeps
            // whatever defaults sys_set has.
            JObject jsStuClaViewModel = (JObject)JsonConvert.DeserializeObject(CDdteTime);
            // Only startTime and endTime of this object are read, and only to print the free-offer
            // range on cards.
            sys_set set = new sys_set();
            if (jsStuClaViewModel != null)
            {
                // Copies the JSON properties onto sys_set by name, so the server's field names
                // must match sys_set's members.
                set = (sys_set)jsStuClaViewModel.ToObject<sys_set>();
            }
            // Any exception from here on is dropped silently. Cards added before the failure stay
            // on screen, and the rest of the list is not drawn.
            try
            {
                #region 清除上一界面的某些控件

                // These fields hold only the controls of the last card built. The other cards are
                // disposed before Controls.Clear below.
                if (panel != null)
                { panel.Dispose(); }
                if (pictureBox != null)
                { pictureBox.Dispose(); }
                if (lblName != null)
                { lblName.Dispose(); }
                #endregion

                #region 拿到课程
                // Stays an empty list when no one is logged in. It is only used to choose which
                // CourseBLL query fills xmlCourseList.
                List<CourseActivates> indatetimelist = new List<CourseActivates>();
                // A logged-out state is recognised only by an empty string.
                if (FormUserLogin.userid != "")
                {
                    // A null return falls through to the same subject-only query used when no one
                    // is logged in.
                    indatetimelist = NUserBLL.GetCourseByUserID(FormUserLogin.userid, true);
                    if (indatetimelist != null)
                    {
                        // The user's activated courses go in with the edition and subject. The
                        // returned list is what the grid draws, one card per entry in order.
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectByUserID(Edition, Subject, indatetimelist);
                    }
                    else
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                    }
                }
                else
                {
                    // With no user, the list depends only on Edition and Subject.
                    xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                }
                #endregion

                #region 生成课程展示
                // ToArray takes a snapshot first, because disposing a child control removes it
                // from Controls and would change the collection while it is being enumerated.
                foreach (Control card in this.Controls.Cast<Control>().ToArray())
                {
                    card.Dispose();
                }
                // Everything is already disposed. Clearing makes sure the collection is empty
                // before the new cards are added at index 0 onward.
                this.Controls.Clear();
                // Counting uses a 210-pixel column pitch while placement below uses 208. For a
                // width under 210, columnCount is 0 and the inner loop never runs, so no cards are
                // drawn.
                int rowCount = this.Height / 241;
                int columnCount = this.Width / 210;
                int j = 0;
                // Grows the grid when the visible cells cannot hold every course. For example, 10
                // courses, 3 columns and 2 rows give 6 < 10, so rowCount becomes ceil(10 / 3) = 4
                // and the height becomes 14 + 241 * 4 = 978.
                if (rowCount * columnCount < xmlCourseList.Count)
                {
                    rowCount = (int)Math.Ceiling((double)(xmlCourseList.Count) / columnCount);
                    // Set directly because this method runs on the UI thread. The threaded
                    // builders queue a 255 * rowCount height through SetHeightFn instead.
                    this.Height =  14 + 241 * rowCount;
                }
                // j walks xmlCourseList in row-major order. Once it reaches Count, the break
                // leaves only the inner loop, and each later row hits the same check at once and
                // adds nothing.
                for (int row = 0; row < rowCount; row++)
                {
                    for (int col = 0; col < columnCount; col++)
                    {
                        if (j == xmlCourseList.Count)
                        { break; }
                        // Each card is a new Panel. The previous card's panel is already in
                        // Controls, so reassigning the field does not remove it.
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        // Cards are 194 by 227 on a 208 by 241 pitch. For example, row 1, column 2
                        // lands at (16 + 416, 14 + 241) = (432, 255).
                        panel.Location = new Point(16 + 208 * col, 14 + 241 * row);
                        // Same image name that panel_MouseLeave restores, so a card looks the same
                        // before and after hover.
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;

                        // The CourseID name is how click subscribers tell which course was chosen,
                        // since the sender of pictureBoxClick is this PictureBox.
                        pictureBox = new PictureBox();
                        pictureBox.Name = xmlCourseList[j].CourseID;
                        pictureBox.Cursor = Cursors.Hand;
                        // Both branches use the same size. Subject "6" only moves the cover four
                        // pixels left and one up.
                        if (Subject == "6")
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(16, 1);
                        }
                        else
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(20, 2);
                        }
                        // For Subject "0", covers whose image name starts with "62" are loaded at
                        // once from the first four characters. Any other name is queued to
                        // SetImage with the full string. A name shorter than the substring length
                        // throws, which ends the build through the outer catch.
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                // BeginInvoke evaluates the argument array now, so the queued call
                                // gets this card's PictureBox even though the field is reassigned
                                // for the next card.
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }
                        else
                        {
                            // Subject "6" always uses the four-character lookup. Other subjects
                            // always use the queued full-name lookup.
                            if (Subject == "6")
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }

                        // Zoom keeps the cover's aspect ratio inside the 146 by 173 box.
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        // MouseClick, not Click, so the handler gets MouseEventArgs and can ignore
                        // buttons other than the left one.
                        pictureBox.MouseClick += pictureBox_Click;

                        lblName = new Label();
                        // Named by CourseID like the cover, so label_Click subscribers can find
                        // the course from the sender too.
                        lblName.Name = xmlCourseList[j].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        // Same grey that lblName_MouseLeave restores after the hover colour.
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);

                        // Two layouts: a 120-wide label at x 50 showing a short name, or a
                        // 200-wide label at x 25 showing name·version. The branch rules mirror the
                        // cover lookup above.
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[j].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                // Takes the fourth character of CourseID. A "1", "2" or "3" is
                                // turned into a numbered series suffix; any other character is
                                // appended to SubjectName as it is. An ID shorter than four
                                // characters throws, which ends the build.
                                string str = xmlCourseList[j].CourseID.Substring(3, 1);
                                switch (str)
                                {
                                    case "1":
                                        str = "第一辑";
                                        break;
                                    case "2":
                                        str = "第二辑";
                                        break;
                                    case "3":
                                        str = "第三辑";
                                        break;
                                }
                                lblName.Text = xmlCourseList[j].SubjectName + str;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }

                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;

                        // IDs longer than five characters get a red badge at the panel's top-left.
                        // The text is the part after the first underscore plus "版". An ID with no
                        // underscore makes Split return one element, so [1] throws and the build
                        // stops.
                        if (xmlCourseList[j].CourseID.Length > 5)
                        {
                            Label label = new Label();
                            label.BackColor = Color.Red;
                            label.Width = 60;
                            label.ForeColor = Color.White;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = xmlCourseList[j].CourseID.Split('_')[1] + "版";
                            // Added before the picture. Earlier children sit higher in WinForms
                            // z-order, so the badge draws over the cover where the two overlap.
                            panel.Controls.Add(label);
                        }

                        #region 课程是否有效
                        // bjudge stays true only when the course ID matches nothing in
                        // NUserBLL.list or in the GetCourseListByType courses. Only such courses
                        // without an Indate get the free-offer label. The disc courses are added
                        // to a copy, so NUserBLL.list keeps only the user's own courses.
                        bool bjudge = true;
                        // Rebuilt for every card, so GetCourseListByType runs once per course
                        // shown.
                        List<CourseActivates> NCourseArray = new List<CourseActivates>(NUserBLL.list);
                        foreach (CourseModel item in CourseBLL.GetCourseListByType())
                        {
                            NCourseArray.Add(new CourseActivates { CourseID = item.CourseID });
                        }

                        // string.Equals is an ordinal, case-sensitive comparison. IDs must match
                        // exactly to block the free-offer label.
                        foreach (CourseActivates item in NCourseArray)
                        {
                            if (xmlCourseList[j].CourseID.Equals(item.CourseID))
                            {
                                bjudge = false; break;
                            }
                        }
                        // A course with an Indate shows its own validity range and never the
                        // free-offer label. Only month and day are printed, so ActivateTime 5
                        // March and Indate 5 September show as 3月5日-9月5日 with no year.
                        if (xmlCourseList[j].Indate != null)
                        {
                            DateTime activatetime = xmlCourseList[j].ActivateTime;
                            DateTime validity = (DateTime)xmlCourseList[j].Indate;
                            Label label = new Label();
                            label.Width = 200;
                            label.ForeColor = Color.Red;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = "有效期:" + activatetime.Month + "月" + activatetime.Day + "日-" + validity.Month + "月" + validity.Day + "日";
                            // y 202 puts the range under the name label, which sits at y 180 with
                            // height 20.
                            label.Location = new Point(0, 202);
                            panel.Controls.Add(label);
                        }
                        else
                        {
                            // Reached only for courses with no Indate. The range comes from the
                            // server's sys_set, or from its defaults if the response parsed to
                            // null.
                            if (bjudge)
                            {
                                Label label = new Label();
                                label.Width = 200;
                                label.ForeColor = Color.Red;
                                label.TextAlign = ContentAlignment.MiddleCenter;
                                label.Text = "限时免费:" + set.startTime.Month + "月" + set.startTime.Day + "日-" + set.endTime.Month + "月" + set.endTime.Day + "日";
                                label.Location = new Point(0, 202);
                                panel.Controls.Add(label);
                            }
                        }
                        #endregion

                        // The picture and name go in after the badge and date labels, so those
                        // labels are drawn on top where they overlap.
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);

                        // Added straight to Controls because this builder runs on the UI thread.
                        this.Controls.Add(panel);
                        // Advanced only after a card is fully added, so j equals the number of
                        // cards built if an exception stops the loop.
                        j++;
                    }
                }
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// 获取课程列表
        /// </summary>
        /// <returns></returns>
        public void GetCourseListXml_beifen()
        {
            // j is declared outside the try so the catch can print how many cards were built
            // before the failure.
            int j = 0;
            // The date request and parse sit outside the try, as in GetCourseListXml.
            string CDdteTime = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "/course/GetCDdteTime?userid=" + FormUserLogin.userid, Encoding.UTF8);
            JObject jsStuClaViewModel = (JObject)JsonConvert.DeserializeObject(CDdteTime);
            sys_set set = new sys_set();
            if (jsStuClaViewModel != null)
            {
                set = (sys_set)jsStuClaViewModel.ToObject<sys_set>();
            }
            try
            {
                #region 清除上一界面的某些控件

                // The last card of the previous build is disposed here, before the course list is
                // known. An early return below therefore leaves the older cards without it.
                if (panel != null)
                { panel.Dispose(); }
                if (pictureBox != null)
                { pictureBox.Dispose(); }
                if (lblName != null)
                { lblName.Dispose(); }
                #endregion

                #region 拿到课程
                List<CourseActivates> indatetimelist = new List<CourseActivates>();
                if (FormUserLogin.userid != "")
                {
                    indatetimelist = NUserBLL.GetCourseByUserID(FormUserLogin.userid, true);
                    if (indatetimelist != null)
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectByUserID(Edition, Subject, indatetimelist);
                    }
                    else
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                    }
                }
                else
                {
                    xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                }
                #endregion

                // Returns before Controls are cleared when there is nothing to draw, so the
                // earlier grid stays apart from the controls disposed above.
                if (xmlCourseList == null || xmlCourseList.Count < 1)
                {
                    return;
                }

                #region 判断资源是否存在
                // StaticLoad.MyCourse below 1 means GetSingleCourseListXml has not finished a full
                // pass. A null indatetimelist makes Count throw here, and the catch prints it.
                if (ZalneRia.Model.StaticLoad.MyCourse < 1 && indatetimelist.Count > 0)
                {
                    // When JudgeResources reports covers missing, the grid is handed to
                    // GetSingleCourseListXml on a background thread. This call returns without
                    // drawing anything.
                    if (!JudgeResources(indatetimelist))
                    {
                        Thread thread = new Thread(new ThreadStart(GetSingleCourseListXml));
                        // A background thread does not keep the process alive when the main form
                        // closes.
                        thread.IsBackground = true;
                        thread.Start();
                        return;
                    }
                }
                #endregion
                #region 生成课程展示
                // Unlike GetCourseListXmlThread, the old cards are disposed directly rather than
                // through Invoke.
                foreach (Control card in this.Controls.Cast<Control>().ToArray())
                {
                    card.Dispose();
                }
                this.Controls.Clear();
                int rowCount = this.Height / 241;
                int columnCount = this.Width / 210;
                if (rowCount * columnCount < xmlCourseList.Count)
                {
                    rowCount = (int)Math.Ceiling((double)(xmlCourseList.Count) / columnCount);
                    // Uses 255 per row with no top margin, where GetCourseListXml uses 14 + 241
                    // per row. For 4 rows that is 1020 against 978.
                    int totalHeight = 255 * rowCount;
                    // The new height is applied when the UI thread processes the queued call.
                    // BeginInvoke needs the control's window handle to exist already.
                    this.BeginInvoke(new SetHeight(SetHeightFn), new object[] { totalHeight });
                }
                for (int row = 0; row < rowCount; row++)
                {
                    for (int col = 0; col < columnCount; col++)
                    {
                        if (xmlCourseList.Count == j)
                        { break; }
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        panel.Location = new Point(16 + 208 * col, 14 + 241 * row);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;

                        pictureBox = new PictureBox();
                        pictureBox.Name = xmlCourseList[j].CourseID;
                        pictureBox.Cursor = Cursors.Hand;
                        if (Subject == "6")
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(16, 1);
                        }
                        else
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(20, 2);
                        }
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }

                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        pictureBox.MouseClick += pictureBox_Click;

                        lblName = new Label();
                        lblName.Name = xmlCourseList[j].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);

                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[j].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                string str = xmlCourseList[j].CourseID.Substring(3, 1);
                                switch (str)
                                {
                                    case "1":
                                        str = "第一辑";
                                        break;
                                    case "2":
                                        str = "第二辑";
                                        break;
                                    case "3":
                                        str = "第三辑";
                                        break;
                                }
                                lblName.Text = xmlCourseList[j].SubjectName + str;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }

                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;

                        if (xmlCourseList[j].CourseID.Length > 5)
                        {
                            Label label = new Label();
                            label.BackColor = Color.Red;
                            label.Width = 60;
                            label.ForeColor = Color.White;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = xmlCourseList[j].CourseID.Split('_')[1] + "版";
                            panel.Controls.Add(label);
                        }
                        bool bjudge = true;
                        List<CourseActivates> NCourseArray = new List<CourseActivates>(NUserBLL.list);
                        foreach (CourseModel item in CourseBLL.GetCourseListByType())
                        {
                            NCourseArray.Add(new CourseActivates { CourseID = item.CourseID });
                        }

                        foreach (CourseActivates item in NCourseArray)
                        {
                            if (xmlCourseList[j].CourseID.Equals(item.CourseID))
                            {
                                bjudge = false; break;
                            }
                        }
                        
                        if (xmlCourseList[j].Indate != null)
                        {
                            DateTime activatetime = xmlCourseList[j].ActivateTime;
                            DateTime validity = (DateTime)xmlCourseList[j].Indate;
                            Label label = new Label();
                            label.Width = 200;
                            label.ForeColor = Color.Red;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = "有效期:" + activatetime.Month + "月" + activatetime.Day + "日-" + validity.Month + "月" + validity.Day + "日";
                            label.Location = new Point(0, 202);
                            panel.Controls.Add(label);
                        }
                        else
                        {
                            if (bjudge)
                            {
                                Label label = new Label();
                                label.Width = 200;
                                label.ForeColor = Color.Red;
                                label.TextAlign = ContentAlignment.MiddleCenter;
                                label.Text = "限时免费:" + set.startTime.Month + "月" + set.startTime.Day + "日-" + set.endTime.Month + "月" + set.endTime.Day + "日";
                                label.Location = new Point(0, 202);
                                panel.Controls.Add(label);
                            }
                        }

                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        // Queued rather than added directly. The current panel is captured in the
                        // argument array, so later reassignment of the field does not change which
                        // card is added.
                        this.BeginInvoke(new AddPan(AddPanelItem), new object[] { panel });
                        j++;
                    }
                }
                #endregion
            }
            catch (Exception err)
            {
                // Prints the exception with the index of the course being built, which points at
                // the CourseModel whose data failed.
                Console.WriteLine(err + "索引：" + j);
            }
        }
         /// <summary>
        /// 获取课程列表
        /// </summary>
        /// <returns></returns>
        private void GetCourseListXml_beifen1()
        {
            // Runs the build off the calling thread and returns at once. The grid appears as the
            // queued panels are processed.
            Thread thread = new Thread(new ThreadStart(GetCourseListXmlThread));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Builds the same cards as GetCourseListXml_beifen. Every change to existing controls goes
        /// through Invoke, and each new panel and the height go through BeginInvoke.
        /// </summary>
        public void GetCourseListXmlThread()
        {
            int j = 0;
            string CDdteTime = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "/course/GetCDdteTime?userid=" + FormUserLogin.userid, Encoding.UTF8);
            JObject jsStuClaViewModel = (JObject)JsonConvert.DeserializeObject(CDdteTime);
            sys_set set = new sys_set();
            if (jsStuClaViewModel != null)
            {
                set = (sys_set)jsStuClaViewModel.ToObject<sys_set>();
            }
            try
            {
                #region 清除上一界面的某些控件

                // This runs off the UI thread, so the controls are disposed there through Invoke.
                this.Invoke(new EventHandler(delegate
                {
                    if (panel != null)
                    { panel.Dispose(); }
                    if (pictureBox != null)
                    { pictureBox.Dispose(); }
                    if (lblName != null)
                    { lblName.Dispose(); }
                }));
                #endregion

                #region 拿到课程
                List<CourseActivates> indatetimelist = new List<CourseActivates>();
                if (FormUserLogin.userid != "")
                {
                    indatetimelist = NUserBLL.GetCourseByUserID(FormUserLogin.userid, true);
                    if (indatetimelist != null)
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectByUserID(Edition, Subject, indatetimelist);
                    }
                    else
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                    }
                }
                else
                {
                    xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                }
                #endregion

                // Nothing to draw: the worker returns and leaves the current grid in place.
                if (xmlCourseList == null || xmlCourseList.Count < 1)
                {
                    return;
                }

                #region 判断资源是否存在
                // Same handoff as in GetCourseListXml_beifen: if StaticLoad.MyCourse is below 1
                // and JudgeResources fails, a second background thread builds the grid with
                // downloads and this one stops.
                if (ZalneRia.Model.StaticLoad.MyCourse < 1 && indatetimelist.Count > 0)
                {
                    if (!JudgeResources(indatetimelist))
                    {
                        Thread thread = new Thread(new ThreadStart(GetSingleCourseListXml));
                        thread.IsBackground = true;
                        thread.Start();
                        return;
                    }
                }
                #endregion
                #region 生成课程展示
                // Invoke runs synchronously, so the clear finishes before any panel below is
                // queued with BeginInvoke. The new cards are never removed by this clear.
                this.Invoke(new EventHandler(delegate
                {
                    foreach (Control card in this.Controls.Cast<Control>().ToArray())
                    {
                        card.Dispose();
                    }
                    this.Controls.Clear();
                }));
                // Reads the current size. A height queued by an earlier build may not have been
                // applied yet.
                int rowCount = this.Height / 241;
                int columnCount = this.Width / 210;
                if (rowCount * columnCount < xmlCourseList.Count)
                {
                    rowCount = (int)Math.Ceiling((double)(xmlCourseList.Count) / columnCount);
                    int totalHeight = 255 * rowCount;
                    // Height is queued, and the loop below does not wait for it, so the cards are
                    // built against the row count computed here.
                    this.BeginInvoke(new SetHeight(SetHeightFn), new object[] { totalHeight });
                }
                for (int row = 0; row < rowCount; row++)
                {
                    for (int col = 0; col < columnCount; col++)
                    {
                        if (xmlCourseList.Count == j)
                        { break; }
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        panel.Location = new Point(16 + 208 * col, 14 + 241 * row);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;

                        pictureBox = new PictureBox();
                        pictureBox.Name = xmlCourseList[j].CourseID;
                        pictureBox.Cursor = Cursors.Hand;
                        if (Subject == "6")
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(16, 1);
                        }
                        else
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(20, 2);
                        }
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }

                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        pictureBox.MouseClick += pictureBox_Click;

                        lblName = new Label();
                        lblName.Name = xmlCourseList[j].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);

                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[j].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                string str = xmlCourseList[j].CourseID.Substring(3, 1);
                                switch (str)
                                {
                                    case "1":
                                        str = "第一辑";
                                        break;
                                    case "2":
                                        str = "第二辑";
                                        break;
                                    case "3":
                                        str = "第三辑";
                                        break;
                                }
                                lblName.Text = xmlCourseList[j].SubjectName + str;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }

                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;

                        if (xmlCourseList[j].CourseID.Length > 5)
                        {
                            Label label = new Label();
                            label.BackColor = Color.Red;
                            label.Width = 60;
                            label.ForeColor = Color.White;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = xmlCourseList[j].CourseID.Split('_')[1] + "版";
                            panel.Controls.Add(label);
                        }
                        bool bjudge = true;
                        List<CourseActivates> NCourseArray = new List<CourseActivates>(NUserBLL.list);
                        foreach (CourseModel item in CourseBLL.GetCourseListByType())
                        {
                            NCourseArray.Add(new CourseActivates { CourseID = item.CourseID });
                        }

                        foreach (CourseActivates item in NCourseArray)
                        {
                            if (xmlCourseList[j].CourseID.Equals(item.CourseID))
                            {
                                bjudge = false; break;
                            }
                        }

                        if (xmlCourseList[j].Indate != null)
                        {
                            DateTime activatetime = xmlCourseList[j].ActivateTime;
                            DateTime validity = (DateTime)xmlCourseList[j].Indate;
                            Label label = new Label();
                            label.Width = 200;
                            label.ForeColor = Color.Red;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = "有效期:" + activatetime.Month + "月" + activatetime.Day + "日-" + validity.Month + "月" + validity.Day + "日";
                            label.Location = new Point(0, 202);
                            panel.Controls.Add(label);
                        }
                        else
                        {
                            if (bjudge)
                            {
                                Label label = new Label();
                                label.Width = 200;
                                label.ForeColor = Color.Red;
                                label.TextAlign = ContentAlignment.MiddleCenter;
                                label.Text = "限时免费:" + set.startTime.Month + "月" + set.startTime.Day + "日-" + set.endTime.Month + "月" + set.endTime.Day + "日";
                                label.Location = new Point(0, 202);
                                panel.Controls.Add(label);
                            }
                        }

                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        // Each card reaches the screen as its queued call runs, so the grid fills
                        // in while the worker is still building later cards.
                        this.BeginInvoke(new AddPan(AddPanelItem), new object[] { panel });
                        j++;
                    }
                }
                #endregion
            }
            catch (Exception err)
            {
                // The worker's exceptions end here. Nothing is reported to the UI, and panels
                // already queued still get added.
                Console.WriteLine(err + "索引：" + j);
            }
        }
        /// <summary>
        /// Builds the grid on a worker thread while fetching cover images on the way. It is started
        /// only by the two builders above when JudgeResources reports missing files.
        /// </summary>
        private void GetSingleCourseListXml()
        {
            // This request carries no userid, unlike the one in the other builders.
            string CDdteTime = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "/course/GetCDdteTime", Encoding.UTF8);
            JObject jsStuClaViewModel = (JObject)JsonConvert.DeserializeObject(CDdteTime);
            sys_set set = new sys_set();
            if (jsStuClaViewModel != null)
            {
                set = (sys_set)jsStuClaViewModel.ToObject<sys_set>();
            }
            try
            {
                #region 清除上一界面的某些控件

                // This runs off the UI thread, so the controls are disposed there through Invoke.
                this.Invoke(new EventHandler(delegate
                {
                    if (panel != null)
                    { panel.Dispose(); }
                    if (pictureBox != null)
                    { pictureBox.Dispose(); }
                    if (lblName != null)
                    { lblName.Dispose(); }
                }));
                #endregion

                #region 拿到课程
                List<CourseActivates> indatetimelist = new List<CourseActivates>();
                if (FormUserLogin.userid != "")
                {
                    // No null or empty check follows. A null xmlCourseList throws at the Count
                    // check below, the catch drops it, and StaticLoad.MyCourse stays unset.
                    indatetimelist = NUserBLL.GetCourseByUserID(FormUserLogin.userid,true);
                    if (indatetimelist != null)
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectByUserID(Edition, Subject, indatetimelist);
                    }
                    else
                    {
                        xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                    }
                }
                else
                {
                    xmlCourseList = ZalneRia.BLL.CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                }
                #endregion

                #region 生成课程展示
                this.Invoke(new EventHandler(delegate
                {
                    foreach (Control card in this.Controls.Cast<Control>().ToArray())
                    {
                        card.Dispose();
                    }
                    this.Controls.Clear();
                }));
                // Same grid arithmetic and queued 255-per-row height as GetCourseListXmlThread.
                int rowCount = this.Height / 241;
                int columnCount = this.Width / 210;
                int j = 0;
                if (rowCount * columnCount < xmlCourseList.Count)
                {
                    rowCount = (int)Math.Ceiling((double)(xmlCourseList.Count) / columnCount);
                    int totalHeight = 255 * rowCount;
                    this.BeginInvoke(new SetHeight(SetHeightFn), new object[] { totalHeight });
                }
                for (int row = 0; row < rowCount; row++)
                {
                    for (int col = 0; col < columnCount; col++)
                    {
                        // This leaves the inner loop; the later rows leave at once, and the
                        // method goes on to set MyCourse.
                        if (j == xmlCourseList.Count)
                        { break; }
                        // The download runs at most once per string in MyTemporaryList across all
                        // instances. The check uses CourseID, while the entry added is
                        // DynamicDownImg's return value.
                        if (!MyTemporaryList.Contains(xmlCourseList[j].CourseID))
                        {
                            string courseid = Zenretro_Uitl.CourseUitl.DynamicDownImg(xmlCourseList[j].CourseID);
                            MyTemporaryList.Add(courseid);
                            // Pauses 100 ms after each download. A list of 20 new courses adds
                            // about two seconds before the last card is queued.
                            Thread.Sleep(100);
                        }

                        // Built after the download call returns, so the cover lookups below run
                        // after the download step for this course.
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        panel.Location = new Point(16 + 208 * col, 14 + 241 * row);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;

                        pictureBox = new PictureBox();
                        pictureBox.Name = xmlCourseList[j].CourseID;
                        pictureBox.Cursor = Cursors.Hand;
                        if (Subject == "6")
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(16, 1);
                        }
                        else
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(20, 2);
                        }
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[j].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                this.BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[j].CourseImage, pictureBox });
                            }
                        }

                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        pictureBox.MouseClick += pictureBox_Click;

                        lblName = new Label();
                        lblName.Name = xmlCourseList[j].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);

                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[j].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[j].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                string str = xmlCourseList[j].CourseID.Substring(3, 1);
                                switch (str)
                                {
                                    case "1":
                                        str = "第一辑";
                                        break;
                                    case "2":
                                        str = "第二辑";
                                        break;
                                    case "3":
                                        str = "第三辑";
                                        break;
                                }
                                lblName.Text = xmlCourseList[j].SubjectName + str;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[j].CourseName + "·" + xmlCourseList[j].CourseVersion;
                            }
                        }

                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;

                        if (xmlCourseList[j].CourseID.Length > 5)
                        {
                            Label label = new Label();
                            label.BackColor = Color.Red;
                            label.Width = 60;
                            label.ForeColor = Color.White;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = xmlCourseList[j].CourseID.Split('_')[1] + "版";
                            panel.Controls.Add(label);
                        }

                        #region 课程是否有效
                        bool bjudge = true;
                        List<CourseActivates> NCourseArray = new List<CourseActivates>(NUserBLL.list);
                        foreach (CourseModel item in CourseBLL.GetCourseListByType())
                        {
                            NCourseArray.Add(new CourseActivates { CourseID = item.CourseID });
                        }

                        foreach (CourseActivates item in NCourseArray)
                        {
                            if (xmlCourseList[j].CourseID.Equals(item.CourseID))
                            {
                                bjudge = false; break;
                            }
                        }
                        // This builder has no Indate branch. Every course not matched in the list
                        // above gets the free-offer label, drawn white on a red background rather
                        // than red text.
                        if (bjudge)
                        {
                            Label label = new Label();
                            label.BackColor = Color.Red;
                            label.Width = 200;
                            label.ForeColor = Color.White;
                            label.TextAlign = ContentAlignment.MiddleCenter;
                            label.Text = "限时免费:" + set.startTime.Month + "月" + set.startTime.Day + "日-" + set.endTime.Month + "月" + set.endTime.Day + "日";
                            label.Location = new Point(0, 202);
                            panel.Controls.Add(label);
                        }
                        #endregion

                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        this.BeginInvoke(new AddPan(AddPanelItem), new object[] { panel });
                        j++;
                    }
                }
                #region 已加载完成，保存本地状态说已加载
                // Set only when the loops finish without an exception. After that, the MyCourse <
                // 1 test in the other builders is false and they skip the resource check.
                ZalneRia.Model.StaticLoad.MyCourse = 1;
                #endregion
                #endregion
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 判断加载的资源是否都在本地存在
        /// </summary>
        /// <param name="CourseArray"></param>
        /// <returns></returns>
        private bool JudgeResources(List<CourseActivates> CourseArray)
        {
            // Environment.CurrentDirectory is the process's working directory, so the lookup
            // depends on where the program was started from.
            string ImageFullDirPath = Environment.CurrentDirectory + "/Image/";
            // Stays false if the directory scan throws, for example when the Image folder does not
            // exist. The caller then starts the download build.
            Boolean b = false;
            try
            {
                //该文件夹下的文件名前缀
                List<String> mylist = new List<string>();
                DirectoryInfo dyInfo = new DirectoryInfo(ImageFullDirPath);
                FileSystemInfo[] fileinfo = dyInfo.GetFileSystemInfos();     //返回目录中所有文件和子目录
                for (int i = 0; i < fileinfo.Length; i++)
                {
                    if (fileinfo[i] is FileInfo)                                    //判断是否为文件
                    {

                        // Keeps the file name up to the first underscore. A name with no
                        // underscore is kept whole, extension included, which is why ".png" is
                        // also tried below.
                        var carry = fileinfo[i].Name.Split('_');
                        string carrystr = (carry != null && carry.Length > 0) ? carry[0] : "";
                        if (!String.IsNullOrEmpty(carrystr))
                        {
                            mylist.Add(carrystr);
                        }
                    }
                }

                int CurrentFiles = 0;
                for (int i = 0; i < CourseArray.Count; i++)
                {
                    string CourseID = CourseArray[i].CourseID;
                    // A course counts as present when some file name starts with its ID followed
                    // by an underscore, or when a file is named exactly ID.png.
                    if (mylist.Contains(CourseID) || mylist.Contains(CourseID+".png"))
                    {
                        CurrentFiles++;
                    }
                }
                // True when at most five courses lack a file. For example, with 10 courses, 5
                // found gives 10, which is not below 10, so true; 4 found gives 9 < 10, so false.
                b = (((CurrentFiles + 5) < CourseArray.Count) ? false : true);
            }
            catch (Exception)
            {
            }
            return b;
        }
        //委托
        private void AddPanelItem(Panel value)
        {
            this.Controls.Add(value);
        }
        private delegate void SetHeight(int value);
        /// <summary>
        /// Queued through BeginInvoke from the worker builders, so the height change happens on the
        /// UI thread.
        /// </summary>
        private void SetHeightFn(int value)
        {
            this.Height = value;
        }
        #region  登录提示图片上的掉登录的方法
        /// <summary>
        /// 提示登录的委托
        /// </summary>
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        /// <summary>
        /// 提示登录的时间接口
        /// </summary>
        public static event PicBoxLogin picBoxLogin;
        /// <summary>
        /// With no user ID, the click only raises picBoxLogin. With a user, it opens the activation
        /// dialog when UserBottomControl.strs[0] is non-empty, shows a success message on OK, and
        /// raises picBoxLogin again once that message is closed with OK.
        /// </summary>
        private void lblBindCourse_Click(object sender, MouseEventArgs e)
        {
            if (FormUserLogin.userid == "")
            {
                if (picBoxLogin != null)
                {
                    // picBoxLogin is static, so a handler attached anywhere receives this raise
                    // from every instance of the control.
                    picBoxLogin(sender, e);
                }
            }
            else
            {
                //判断网线是否连接正常
                if (UserBottomControl.strs[0].ToString() != "")
                {
                    //输入序列号
                    FormCourseActivation courseActive = new FormCourseActivation();
                    DialogResult activeResult = courseActive.ShowDialog();
                    if (activeResult == DialogResult.OK)
                    {
                        FormShow FormShowmessage = new FormShow("激活成功");
                        DialogResult showResult = FormShowmessage.ShowDialog();
                        if (showResult == DialogResult.OK)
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
        #endregion
        #region panel图片变色
        /// <summary>
        /// Moving from the panel onto its cover raises this panel's MouseLeave and then the child's
        /// MouseEnter. The child handlers set the highlight again, so the card stays lit while the
        /// pointer is anywhere on it.
        /// </summary>
        void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel pl = (Panel)sender;
            pl.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel pl = (Panel)sender;
            pl.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        #endregion
        #region pictureBox变色
        void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // The cast assumes the cover's parent is its card panel, which holds for every
            // PictureBox the builders create.
            Panel pl = (Panel)pb.Parent;
            pl.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Panel pl = (Panel)pb.Parent;
            pl.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        #endregion
        #region Label变色
        void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            // The hover colour matches the edition labels' highlight. lblName_MouseLeave puts back
            // the grey set when the card is built.
            lb.ForeColor = Color.FromArgb(233, 81, 119);
            // A new Font is made on each enter and leave to switch the underline on and off at the
            // same 10.5 pt size the control uses.
            lb.Font = new Font("微软雅黑", 10.5f, FontStyle.Underline, GraphicsUnit.Point, 134);
            Panel pl = (Panel)lb.Parent;
            pl.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = Color.FromArgb(85, 85, 85);
            lb.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Panel pl = (Panel)lb.Parent;
            pl.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        #endregion
        public delegate void PictureBoxClick(object sender, MouseEventArgs e);
        public delegate void LabelClick(object sender, MouseEventArgs e);
        public event PictureBoxClick pictureBoxClick;
        void pictureBox_Click(object sender, MouseEventArgs e)
        {
            // Only left clicks are forwarded. Right and middle clicks on a cover do nothing.
            if (e.Button == MouseButtons.Left)
            {
                if (pictureBoxClick != null)
                {
                    // The sender passed on is the PictureBox, whose Name holds the course ID.
                    pictureBoxClick(sender, e);
                }
            }
        }
        public event LabelClick label_Click;
        void lblName_Click(object sender, MouseEventArgs e)
        {
            // Same left-button filter as the cover, so clicking a card's name and clicking its
            // cover reach subscribers in the same way.
            if (e.Button == MouseButtons.Left)
            {
                if (label_Click != null)
                {
                    label_Click(sender, e);
                }
            }
        }
        private void UserCourseCatalogBListControl_Load(object sender, EventArgs e)
        {
            // Runs on the UI thread, which GetCourseListXml needs because it touches Controls and
            // Height directly.
            GetCourseListXml();
        }
        private void lblSimple_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Reloads only when the edition actually changes, so repeated clicks on the
                // current edition do not rebuild the grid.
                if (Edition != "1")
                {
                    Edition = "1";
                    GetCourseListXml();
                }
            }
        }
        private void lblClothbound_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Edition != "2")
                {
                    Edition = "2";
                    // Rebuilds with the new edition and the unchanged Subject.
                    GetCourseListXml();
                }
            }
        }
        private void lblTeacher_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Edition != "3")
                {
                    Edition = "3";
                    GetCourseListXml();
                }
            }
        }
        private void lblClothbound_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = Color.FromArgb(233, 81, 119);
            // Enter always highlights. The matching MouseLeave keeps the highlight only when this
            // label's edition is the current one.
            lb.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
        }
        private void lblClothbound_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            // Edition "2" keeps this label highlighted after the pointer leaves, marking it as the
            // selected edition.
            if (Edition == "2")
            {
                lb.ForeColor = Color.FromArgb(233, 81, 119);
                lb.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
            }
            else
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
                lb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }
        private void lblSimple_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = Color.FromArgb(233, 81, 119);
            lb.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
        }
        private void lblSimple_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            // Edition "1" is the value lblSimple_Click sets.
            if (Edition == "1")
            {
                lb.ForeColor = Color.FromArgb(233, 81, 119);
                lb.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
            }
            else
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
                lb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }
        private void lblTeacher_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = Color.FromArgb(233, 81, 119);
            lb.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
        }
        private void lblTeacher_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            // Edition "3" is the value lblTeacher_Click sets.
            if (Edition == "3")
            {
                lb.ForeColor = Color.FromArgb(233, 81, 119);
                lb.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
            }
            else
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
                lb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }
        private void UserCourseCatalogBListControl_MouseEnter(object sender, EventArgs e)
        {
            // Takes focus when the pointer enters, then clears the static IsWheel flag on
            // UserCourseCatalogControl.
            this.Focus();
            this.Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }
        /// <summary>
        /// Signature that SetImage matches, used to queue cover lookups onto the UI thread.
        /// </summary>
        private delegate void DelegateSetImage(string str, PictureBox pictureBox);

        #region 组件设计器生成的代码
        /// <summary>
        /// No designer component is ever assigned here, so Dispose below passes straight to the
        /// base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The card panels are child controls, so base.Dispose disposes whatever cards are
            // still in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode.None keeps the fixed pixel sizes and offsets used for the cards from being
        /// rescaled. The Load and MouseEnter handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UserCourseCatalogBListControl";
            this.Size = new System.Drawing.Size(650, 487);
            this.Load += new System.EventHandler(this.UserCourseCatalogBListControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserCourseCatalogBListControl_MouseEnter);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
