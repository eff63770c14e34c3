/*
 * Builds a course catalogue view: a column of subject labels on the left, a bar of edition buttons
 * at the top, a scrolling area that holds one child list, query or score control at a time, and an
 * advert picture that cycles through images fetched over HTTP. The static Subject and Edition
 * codes, with the CourseType and CourseType2 flags, choose what GetCourseBySubject builds, so
 * every click handler first changes those statics and then calls it to rebuild the view. Play
 * decides where a course's files are: on the drive given by UserBottomControl.drives, in a local
 * Course folder, or at a web path. It then opens a player form, or starts an executable on a
 * background thread through PlayEXE or PlayEXE2. Nearly every click is also passed on to the
 * static html_Click event, so outside code is told about clicks from any instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenretro_Uitl;
using System.Threading;
using System.IO;
using ZalneRia.Model;
using ZalneRia.BLL;
using ZalneRia.Business;
using System.Runtime.InteropServices;
using System.Text;
using ZalneRia.LoginControl;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;


namespace ZalneRia
{
    public partial class UserCourseCatalogControl : UserControl
    {
        /// <summary>
        /// Called only by PlayEXE2, which passes the executable's name as the file and its folder
        /// as the working directory, so a program started from a disc or a local course folder runs
        /// in its own directory.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp,
         StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir,
         int FsShowCmd);

        /// <summary>
        /// PlayEXE2 uses this to bring an already running course program to the front instead of
        /// starting a second copy.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// Static, so it keeps its value across refreshes and across instances. The click handlers
        /// set it before they build a query control. GetCourseBySubject reuses it when CourseType
        /// or CourseType2 is false, so a refresh reopens the same course.
        /// </summary>
        private static string CourseID;
        /// <summary>
        /// At most one instance of each child control is kept. Each is disposed before a new one
        /// replaces it, and panelCourse is cleared before the new one is added.
        /// </summary>
        private UserCourseCatalogListControl userCourseCatalogList;
        private UserCourseCatalogBListControl userCourseCatalogBList;
        private UserCourseCatalogQueryControl userCourseCatalogQuery;
        private UserScoreListControl userScoreList;
        /// <summary>
        /// Subject codes compared with the static Subject. They must match the case labels of the
        /// switch in GetCourseBySubject and the checks in the MouseLeave handlers, or a selected
        /// label loses its highlight.
        /// </summary>
        private string CourseAll = "0";
        private string Chinese = "1";
        private string Mathematics = "2";
        private string English = "3";
        private string Composition = "4";
        private string Olympiad = "5";
        private string Dzg = "6";
        /// <summary>
        /// The width and height given here override the designer size of 835 by 517. The anchored
        /// panels then stretch with the control, so panelCourse has its final size before Load
        /// builds the child control.
        /// </summary>
        public UserCourseCatalogControl(int width, int height)
        {
            InitializeComponent();

            this.Size = new System.Drawing.Size(width, height);
            // Init makes a blocking HTTP request while the control is being constructed, so
            // construction waits for the advert list.
            Init();

            // The timer is started only when Init loaded at least one advert. timer1_Tick indexes
            // lst with no count check, so it must never run on an empty list.
            if (lst.Count > 0)
            {
                // The short first interval shows the first advert almost at once. timer1_Tick then
                // raises the interval to 5000 ms for each later image.
                timer1.Interval = 500;
                timer1.Tick += new EventHandler(timer1_Tick);
                timer1.Enabled = true;

            }
        }
        /// <summary>
        /// Stays empty when the advert request returns an empty string. Init replaces it with a
        /// sorted copy, so references taken before Init are not updated.
        /// </summary>
        List<Advertising> lst = new List<Advertising>();
        /// <summary>
        /// Index into lst of the advert that the next tick shows. timer1_Tick wraps it to 0 after
        /// the last entry.
        /// </summary>
        int ImageIndex = 0;
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();//广告定时器
        /// <summary>
        /// Fills lst with the adverts returned by the Advertising/GetByState endpoint under
        /// StaticPropertiesUitl.AdminUrl.
        /// </summary>
        private void Init()
        {
            string str = HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "Advertising/GetByState", Encoding.UTF8);

            // An empty response ends here with lst still empty, so the constructor leaves the
            // timer off and the advert picture stays blank.
            if (str.Equals("")) return;
            lst = JsonConvert.DeserializeObject<List<Advertising>>(str);
            // OrderBy is a stable sort. Adverts with equal Sort values keep the order the server
            // sent them in.
            lst = lst.OrderBy(it => it.Sort).ToList();
            foreach (Advertising item in lst)
            {
                // SetImage is called on each item here, before any tick reads its Image.
                item.SetImage();
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void GetCourseBySubject()
        {
            // GetCourseBySubject can run before the control has a size. A zero size would give the
            // child controls a width of -20 from panelCourse.Width - 20, so nothing is built until
            // both dimensions are non-zero.
            if (Width == 0 || Height == 0)
            {
                return;
            }

            // Every subject label is first set to its plain image. The switch below then lights
            // only the label whose code equals Subject, so exactly one label is highlighted for
            // the codes "0" to "6" and none for any other value.
            lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-off"); 
            lblChinese.Image = PlatformDataBLL.GetImageByName("pbChinese");
            lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematics");
            lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglish");
            lblComposition.Image = PlatformDataBLL.GetImageByName("pbComposition");
            lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiad");
            lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzg");

            switch (Subject)
            {
                case "0":
                    lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-on");
                    break;
                case "1":
                    lblChinese.Image = PlatformDataBLL.GetImageByName("pbChineseEnter");
                    break;
                case "2":
                    lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematicsEnter");
                    break;
                case "3":
                    lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglishEnter");
                    break;
                case "4":
                    lblComposition.Image = PlatformDataBLL.GetImageByName("pbCompositionEnter");
                    break;
                case "5":
                    lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiadEnter");
                    break;
                case "6":
                    lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzgEnter");
                    break;
            }

            // Edition buttons are redrawn on every refresh, so subject clicks and the exit from a
            // query view also bring the edition bar up to date.
            UpdEdition();

            // When UserTopControl.SelectTab is 1, the score list, the
            // UserCourseCatalogBListControl list or the query view is shown. Any other tab uses
            // UserCourseCatalogListControl or the query view, chosen by CourseType instead of
            // CourseType2.
            if (UserTopControl.SelectTab == 1)
            {
                 // ScoreListShow is one-shot: it is cleared here so the next refresh shows the
                 // course list again.
                 if (FormScore.ScoreListShow)
                 {
                     FormScore.ScoreListShow = false;
                     panelCourse.Controls.Clear();
                     if (userScoreList != null)
                     {
                         userScoreList.Dispose();
                     }
                     userScoreList = new UserScoreListControl();
                     userScoreList.MouseWheel += new MouseEventHandler(userScoreList_MouseWheel);
                     panelCourse.Controls.Add(userScoreList);
                 }
                else
                {
                    // CourseType2 is read here but not changed anywhere in this file. It chooses
                    // between the list and the query view for tab 1 in the same way that
                    // CourseType does for the other tabs.
                    if (CourseType2)
                    {
                        panelCourse.Controls.Clear();
                        if (userCourseCatalogBList != null)
                        {
                            userCourseCatalogBList.Dispose();
                        }
                        // Children are 20 pixels narrower than panelCourse. For the designer width
                        // of 650 the list gets 630, which leaves room for panelCourse's own scroll
                        // bar. Its two click events feed Play directly, so this list plays a
                        // course without opening the query view first.
                        userCourseCatalogBList = new UserCourseCatalogBListControl(Edition, Subject, panelCourse.Width - 20, panelCourse.Height);
                        userCourseCatalogBList.label_Click += new UserCourseCatalogBListControl.LabelClick(userCourseCatalogBList_label_Click);
                        userCourseCatalogBList.pictureBoxClick += new UserCourseCatalogBListControl.PictureBoxClick(userCourseCatalogBList_pictureBoxClick);
                        userCourseCatalogBList.Click += new EventHandler(userCourseCatalogBList_Click);
                        userCourseCatalogBList.MouseWheel += new MouseEventHandler(userCourseCatalogBList_MouseWheel);
                        panelCourse.Controls.Add(userCourseCatalogBList);
                    }
                    else
                    {
                        // The query view is rebuilt from the static CourseID set by the last list
                        // click, so returning to this branch shows the same course again.
                        panelCourse.Controls.Clear();
                        if (userCourseCatalogQuery != null)
                        {
                            userCourseCatalogQuery.Dispose();
                        }
                        panelCourse.Controls.Clear();
                        userCourseCatalogQuery = new UserCourseCatalogQueryControl(Edition, Subject, CourseID, panelCourse.Width - 20, panelCourse.Height);
                        userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(userCourseCatalogQuery_labelExitClick);

                        userCourseCatalogQuery.MouseWheel += new MouseEventHandler(userCourseCatalogQuery_MouseWheel);
                        panelCourse.Controls.Add(userCourseCatalogQuery);
                    }
                }
            }
            else
            {
                // CourseType is true after any subject or edition click and after the query view's
                // exit label. It becomes false only when a course is picked in
                // UserCourseCatalogListControl.
                if (CourseType)
                {
                    panelCourse.Controls.Clear();
                    if (userCourseCatalogList != null)
                    {
                        userCourseCatalogList.Dispose();
                    }
                    // This list has three click events. The label and the first picture box open
                    // the query view keyed by the sender's Name, and the second picture box opens
                    // it keyed by the sender's Tag.
                    userCourseCatalogList = new UserCourseCatalogListControl(Edition, Subject, panelCourse.Width - 20, panelCourse.Height);
                    userCourseCatalogList.label_Click += new UserCourseCatalogListControl.LabelClick(userCourseCatalogList_label_Click);
                    userCourseCatalogList.pictureBoxClick += new UserCourseCatalogListControl.PictureBoxClick(userCourseCatalogList_pictureBoxClick);
                    userCourseCatalogList.pictureBox_Click2 += new UserCourseCatalogListControl.PictureBox2Click(userCourseCatalogList_pictureBox_Click2);
                    userCourseCatalogList.Click += new EventHandler(userCourseCatalogList_Click);
                    userCourseCatalogList.MouseWheel += new MouseEventHandler(userCourseCatalogList_MouseWheel);
                    panelCourse.Controls.Add(userCourseCatalogList);
                }
                else
                {
                    panelCourse.Controls.Clear();
                    if (userCourseCatalogQuery != null)
                    {
                        userCourseCatalogQuery.Dispose();
                    }
                    panelCourse.Controls.Clear();
                    userCourseCatalogQuery = new UserCourseCatalogQueryControl(Edition, Subject, CourseID, panelCourse.Width - 20, panelCourse.Height);
                    userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(userCourseCatalogQuery_labelExitClick);

                    // Only this branch forwards the query control's own Click to html_Click. The
                    // tab-1 branch above subscribes just the exit label and the wheel.
                    userCourseCatalogQuery.Click += new EventHandler(userCourseCatalogQuery_Click);
                    userCourseCatalogQuery.MouseWheel += new MouseEventHandler(userCourseCatalogQuery_MouseWheel);
                    panelCourse.Controls.Add(userCourseCatalogQuery);
                }
            }
        }
        /// <summary>
        /// With IsWheel true the wheel event is marked handled, so WinForms skips the default
        /// window processing of the wheel message. With IsWheel false that processing runs as
        /// usual. The four wheel handlers below behave the same way for their controls.
        /// </summary>
        void userScoreList_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hand = e as HandledMouseEventArgs;
            if (hand != null)
            {
                hand.Handled = IsWheel;
            }
        }
        void userCourseCatalogQuery_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hand = e as HandledMouseEventArgs;
            if (hand != null)
            {
                hand.Handled = IsWheel;
            }
        }

        void userCourseCatalogBList_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hand = e as HandledMouseEventArgs;
            if (hand != null)
            {
                hand.Handled = IsWheel;
            }
        }

        void userCourseCatalogList_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hand = e as HandledMouseEventArgs;
            if (hand != null)
            {
                hand.Handled = IsWheel;
            }
        }

        /// <summary>
        /// Clicks inside the child controls are passed on to the static html_Click event with the
        /// original sender, so subscribers can tell which control was clicked.
        /// </summary>
        private void userCourseCatalogQuery_Click(object sender, EventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void userCourseCatalogList_Click(object sender, EventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void userCourseCatalogBList_Click(object sender, EventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        /// <summary>
        /// Unlike userCourseCatalogList_pictureBoxClick, which reads the course id from the picture
        /// box's Name, this handler reads it from the Tag. A picture box without a Tag throws
        /// before the view changes.
        /// </summary>
        void userCourseCatalogList_pictureBox_Click2(object sender, MouseEventArgs e)
        {
            if (userCourseCatalogQuery != null)
            {
                userCourseCatalogQuery.Dispose();
            }
            // CourseType false makes later refreshes of a tab other than 1 rebuild the query view
            // for this CourseID instead of the list.
            CourseType = false;
            PictureBox pictureBox = (PictureBox)sender;
            CourseID = pictureBox.Tag.ToString();
            panelCourse.Controls.Clear();
            userCourseCatalogQuery = new UserCourseCatalogQueryControl(Edition, Subject, CourseID, panelCourse.Width - 20, panelCourse.Height);
            userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(userCourseCatalogQuery_labelExitClick);

            userCourseCatalogQuery.MouseWheel += new MouseEventHandler(userCourseCatalogQuery_MouseWheel);
            panelCourse.Controls.Add(userCourseCatalogQuery);
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }
        /// <summary>
        /// In the tab-1 list the sender's Name is the course id. It goes straight to Play without
        /// opening the query view.
        /// </summary>
        void userCourseCatalogBList_pictureBoxClick(object sender, EventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            Play(pictureBox.Name);
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }
        void userCourseCatalogBList_label_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            Play(label.Name);
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }
        // FormPlayH5 is opened in a method of its own, so that a runtime without WPF (Mono) only
        // loads it when an HTML5 lesson is really opened, not whenever Play runs.
        private void ShowPlayH5(CourseModel model)
        {
            FormPlayH5 formPlayH5 = new FormPlayH5(model, 2);
            formPlayH5.Show();
        }

        /// <summary>
        /// Finds where a course's files are and starts them. First it checks whether the first
        /// entry of UserBottomControl.strs matches the id, directly or after a prefix rewrite, or
        /// whether a local Course folder exists. If either holds, it plays from the drive or the
        /// folder. Otherwise, when UserBottomControl.IsHttp is set, it plays a web path. Errors
        /// inside the try show a message box and overwrite log.txt.
        /// </summary>
        public void Play(string courseID)
        {
            string newCourseid = courseID;
            // GetCourseByID and the two lines after it run before the try, so an exception from
            // them is not handled by the catches below and leaves Play.
            CourseModel model = CourseBLL.GetCourseByID(courseID);
            model.CourseID = courseID;
            // This message is built before anything else can fail. The NullReferenceException
            // catch and the no-user web branch reuse it as their prompt.
            string strMessage = "请插入" + model.CourseName + "·" + model.CourseVersion + "课程盘！";
            try
            {
                // Iscd records whether the course files are available on the drive or in a local
                // folder. It picks between the local playing branch and the web branch.
                bool Iscd = false;

                // When strs is null, no id rewrite takes place. Only the local Course folder check
                // below can then make the course available.
                if (UserBottomControl.strs != null)
                {
                    // An exact match empties newCourseid. The paths built below from
                    // UserBottomControl.drives + newCourseid then point at the root of that drive
                    // instead of a subfolder named after the course.
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        Iscd = true;
                        newCourseid = "";
                    }
                    else
                    {
                        // Ids beginning with 12 or 42 are also accepted when the drive entry
                        // carries the same last three characters under prefix 14, with or without
                        // a leading "c". For example "12345" is tested as "14345" and "c14345".
                        // Substring(2, 3) requires ids of at least five characters.
                        if (newCourseid.Substring(0, 2) == "12" || newCourseid.Substring(0, 2) == "42")
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                            {
                                Iscd = true;
                            }
                        }
                        else if (newCourseid.Substring(0, 2) == "22" || newCourseid.Substring(0, 2) == "52")
                        {
                            // In the same way, ids beginning with 22 or 52 are tested under prefix
                            // 24, so "22345" becomes "24345".
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                            {
                                Iscd = true;
                            }
                        }
                        // Further prefixes are tried only while no match has been found. courseID
                        // keeps the last rewrite tried, and the Course folder path and GetCourse
                        // below are built from that.
                        if (!Iscd)
                        {
                            // Ids beginning with 12 or 22 are tried as 15, then 16 and 17. After a
                            // miss on 15 both later tests run even when 16 already matched, so for
                            // "12345" with no match courseID ends as "17345".
                            if (newCourseid.Substring(0, 2) == "12" || newCourseid.Substring(0, 2) == "22")
                            {
                                courseID = "15" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    Iscd = true;
                                }
                                else
                                {
                                    courseID = "16" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                    {
                                        Iscd = true;
                                    }
                                    // courseID already has a rewritten prefix here, but
                                    // Substring(2, 3) still takes the same three original
                                    // characters, so only the prefix changes.
                                    courseID = "17" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                    {
                                        Iscd = true;
                                    }
                                }
                            }
                            else if (newCourseid.Substring(0, 2) == "12" || newCourseid.Substring(0, 2) == "22" || newCourseid.Substring(0, 2) == "32" || newCourseid.Substring(0, 2) == "31")
                            {
                                // Prefixes 32 and 31 reach this branch and are tried as 16, 17 and
                                // then 72. Each test can set Iscd, and none resets it.
                                courseID = "16" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    Iscd = true;
                                }
                                courseID = "17" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    Iscd = true;
                                }
                                courseID = "72" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    Iscd = true;
                                }
                            }
                            else if (newCourseid.Substring(0, 2) == "33")
                            {
                                // Prefix 33 is tried only as 72 and, unlike the other rewrites,
                                // only without the "c" form.
                                courseID = "72" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    Iscd = true;
                                }
                            }
                        }
                    }
                }
                // The local folder is named after the possibly rewritten courseID. With strs null,
                // "12345" looks in Course\12345\; after the failed rewrites above it looks in
                // Course\17345\. If the folder exists the course counts as available even without
                // a drive match.
                string filedir = Application.StartupPath + @"\Course\" + courseID + @"\";
                if (Directory.Exists(filedir))
                {
                    Iscd = true;
                }
                if (Iscd)
                {
                    // A first line of exactly "true" in isFlash.txt, case-sensitive, sends every
                    // available course to its subject executable through PlayEXE2 and skips the
                    // start.swf checks below.
                    string filename = Application.StartupPath + @"\isFlash.txt";
                    if (File.Exists(filename))
                    {
                        StreamReader l_StreamReader = new StreamReader(filename);
                        string strRead = l_StreamReader.ReadLine();
                        l_StreamReader.Close();
                        if ("true".Equals(strRead))
                        {
                            // The string is "directory,filename" and is split on the comma by
                            // PlayEXE2, so neither part may contain a comma. GetCourse gets the
                            // first character of courseID as rewritten above. The local-copy
                            // branch below uses newCourseid instead, or courseID when an exact
                            // disc match has emptied newCourseid.
                            string EXENumber = UserBottomControl.drives + "," + GetCourse(courseID.Substring(0, 1));
                            // A local Course folder takes precedence over the drive as the
                            // directory the executable is started from.
                            if (Directory.Exists(filedir))
                            {
                                EXENumber = filedir + "," + GetCourse((newCourseid == "" ? courseID : newCourseid).Substring(0, 1));
                            }
                            // ShowDialog blocks until the FormShow dialog closes. The executable
                            // is only started after that.
                            FormShow frmShow = new FormShow("正在读取课程，请稍后...");
                            frmShow.ShowDialog();
                            frmShow.Close();
                            // A background thread does not keep the process alive on exit, and any
                            // failure inside PlayEXE2 is swallowed there instead of reaching the
                            // catches of Play.
                            Thread t = new Thread(PlayEXE2);
                            t.IsBackground = true;
                            t.Start(EXENumber); 


                            // Returning here skips the start.swf search, so the isFlash path never
                            // opens a player form.
                            return;
                        }
                    }
                    // The first candidate is start.swf on the drive in a folder named after the
                    // original id, or at the drive root after an exact match. An existing local
                    // folder replaces it.
                    model.CoursePlay = UserBottomControl.drives + newCourseid + @"\start.swf";
                    if (Directory.Exists(filedir))
                    {
                        model.CoursePlay = filedir + "\\start.swf";
                    }
                    // When start.swf is missing, the candidates are tried in order: the subject
                    // executable at the drive root, index.html, bin\index.html, and last
                    // start.exe. index.html or bin\index.html opens the HTML5 player form.
                    if (!File.Exists(model.CoursePlay))
                    {
                        // After an exact drive match newCourseid is empty, so the subject is taken
                        // from the first character of courseID. For example "12345" gives "1",
                        // which GetCourse maps to yuwen.exe.
                        if (newCourseid == "")
                        {
                            model.CoursePlay = UserBottomControl.drives + "\\" + GetCourse(courseID.Substring(0, 1));
                        }
                        else
                        {
                            model.CoursePlay = UserBottomControl.drives + "\\" + GetCourse(newCourseid.Substring(0, 1));
                        }

                        if (!File.Exists(model.CoursePlay))
                        {
                            model.CoursePlay = UserBottomControl.drives + newCourseid + @"\index.html";
                            if (!File.Exists(model.CoursePlay))
                            {
                                model.CoursePlay = UserBottomControl.drives + newCourseid + @"\bin\index.html";
                                if (!File.Exists(model.CoursePlay))
                                {
                                    // start.exe is not checked for existence. The local folder
                                    // path is passed as its argument string, and any failure to
                                    // start is swallowed by PlayEXE.
                                    model.CoursePlay = UserBottomControl.drives + newCourseid + @"\start.exe";

                                    string EXENumber = model.CoursePlay + "," + filedir;
                                    Thread t = new Thread(PlayEXE);
                                    t.IsBackground = true;
                                    t.Start(EXENumber);

                                    Visible = true;
                                }
                                else
                                {
                                    ShowPlayH5(model);
                                    Visible = true;
                                }
                            }
                            else
                            {
                                ShowPlayH5(model);
                                Visible = true;
                            }
                        }
                        else
                        {
                            // The subject executable exists at the drive root. It is then run
                            // through PlayEXE2 like the isFlash path, which first switches to a
                            // running copy if there is one.
                            if (newCourseid == "")
                            {
                                newCourseid = courseID;
                            }
                            string EXENumber = UserBottomControl.drives + "," + GetCourse(newCourseid.Substring(0, 1));
                            if (Directory.Exists(filedir))
                            {
                                EXENumber = filedir + "," + GetCourse(newCourseid.Substring(0, 1));
                            }
                            FormShow frmShow = new FormShow("正在读取课程，请稍后...");
                            frmShow.ShowDialog();
                            frmShow.Close();
                            Thread t = new Thread(PlayEXE2);
                            t.IsBackground = true;
                            t.Start(EXENumber); 
                        }
                    }
                    else
                    {
                        // When the drive has content\CheckCDRom.exe, it runs first and WaitForExit
                        // blocks the UI thread until that program ends.
                        if (File.Exists(UserBottomControl.drives + @"\content\CheckCDRom.exe"))
                        {
                            Process p = System.Diagnostics.Process.Start(UserBottomControl.drives + @"\content\CheckCDRom.exe");
                            p.WaitForExit();
                        }
                        // Only one Flash player form is allowed: an open form named FormPlaySwf is
                        // activated and this request is dropped, even when it plays a different
                        // course.
                        Form formbg = Application.OpenForms["FormPlaySwf"];
                        if (formbg != null && !formbg.IsDisposed)
                        {
                            formbg.Activate();
                            return;
                        }
                        FormPlaySwf formPlaySwf = new FormPlaySwf(model, (int)PlayType.Course);
                        formPlaySwf.Show();
                        Visible = true;
                    }
                }
                else
                {
                    // The course is not available locally or on the drive. Without
                    // UserBottomControl.IsHttp nothing is played and no message is shown.
                    if (UserBottomControl.IsHttp)
                    {
                        if (FormUserLogin.userid != "")
                        {
                            // For these prefixes a FormMessageTo dialog picks a sub-folder through
                            // its static CDIndex. For example id "13001" plays Path +
                            // "flashs/13001/" + CDIndex + "/start.swf". Cancelling the dialog
                            // plays nothing.
                            if (newCourseid.Substring(0, 2) == "13" || newCourseid.Substring(0, 2) == "23"
                                || newCourseid.Substring(0, 2) == "33"
                                 || newCourseid.Substring(0, 2) == "42")
                            {
                                FormMessageTo frmMessageTo = new FormMessageTo();
                                DialogResult result = frmMessageTo.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + newCourseid + "/" + FormMessageTo.CDIndex + "/start.swf";
                                    // Visible is set to false and back to true around Show. Show
                                    // does not block, so the control reappears at once while the
                                    // player form stays open.
                                    Visible = false;
                                    FormPlaySwf formPlaySwf = new FormPlaySwf(model, (int)PlayType.Course);
                                    formPlaySwf.Show();
                                    Visible = true;
                                }
                            }
                            else if (newCourseid.Substring(0, 2) == "62")
                            {
                                // Prefix 62 uses FormMessageTo2 and its own static CDIndex, but
                                // otherwise builds the path in the same way.
                                FormMessageTo2 formMessageTo2 = new FormMessageTo2();
                                DialogResult result = formMessageTo2.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + newCourseid + "/" + FormMessageTo2.CDIndex + "/start.swf";
                                    Visible = false;
                                    FormPlaySwf formPlaySwf = new FormPlaySwf(model, (int)PlayType.Course);
                                    formPlaySwf.Show();
                                    Visible = true;
                                }
                            }
                            else if (newCourseid.Substring(0, 2) == "32" || newCourseid.Substring(0, 2) == "52")
                            {
                                // Prefixes 32 and 52 use FormMessageTo3 and its CDIndex.
                                FormMessageTo3 formMessageTo3 = new FormMessageTo3();
                                DialogResult result = formMessageTo3.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + newCourseid + "/" + FormMessageTo3.CDIndex + "/start.swf";
                                    Visible = false;
                                    FormPlaySwf formPlaySwf = new FormPlaySwf(model, (int)PlayType.Course);
                                    formPlaySwf.Show();
                                    Visible = true;
                                }
                            }
                            else
                            {
                                // Any other prefix plays start.swf directly under flashs/<id>/,
                                // with no sub-folder dialog.
                                model.CoursePlay = StaticPropertiesUitl.Path + "flashs/" + newCourseid + "/start.swf";
                                Visible = false;
                                FormPlaySwf formPlaySwf = new FormPlaySwf(model, (int)PlayType.Course);
                                formPlaySwf.Show();
                                Visible = true;
                            }
                        }
                        else
                        {
                            // With an empty FormUserLogin.userid, the CoursePlay value that
                            // GetCourseByID returned is played unchanged. An empty value gives the
                            // "insert disc" prompt built at the start.
                            if (model.CoursePlay != "")
                            {
                                Visible = false;
                                FormPlaySwf formPlaySwf = new FormPlaySwf(model, (int)PlayType.Course);
                                formPlaySwf.Show();
                                Visible = true;
                            }
                            else
                            {
                                FormMessage frmMessage = new FormMessage(strMessage, "确定", "", (int)ActionResult.Yes, false);
                                frmMessage.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException anywhere in the try is reported with the same
                // insert-disc prompt as a missing course.
                FormMessage frmMessage = new FormMessage(strMessage, "确定", "", (int)ActionResult.Yes, false);
                frmMessage.ShowDialog();
                // FileMode.Create truncates log.txt, so the file holds only the latest exception
                // text.
                byte[] array = Encoding.UTF8.GetBytes(ex.ToString());
                using (FileStream fsWrite = new FileStream(Application.StartupPath + @"\log.txt", FileMode.Create,
            FileAccess.Write))
                {
                    fsWrite.Write(array, 0, array.Length);
                    fsWrite.Dispose();
                    fsWrite.Close();
                }
            }
            catch (Exception ex)
            {
                // Other exceptions are told apart by the extension of the last CoursePlay path
                // tried: .swf and .html each get their own prompt, and any other extension is
                // ignored silently.
                string fileExtension = Path.GetExtension(model.CoursePlay.ToString());
                if (fileExtension == ".swf")
                {
                    strMessage = "Flash插件未找到，是否前往修复";
                    FormMessage frmMessage = new FormMessage(strMessage, "确定", "", (int)ActionResult.Yes, false);
                    DialogResult result = frmMessage.ShowDialog();

                    byte[] array = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fsWrite = new FileStream(Application.StartupPath + @"\log.txt", FileMode.Create,
                FileAccess.Write))
                    {
                        fsWrite.Write(array, 0, array.Length);
                        fsWrite.Dispose();
                        fsWrite.Close();
                    }
                    // On OK the configured link and a second argument are joined with a comma and
                    // handed to PlayEXE on a background thread, which starts them as file and
                    // arguments.
                    if (result == DialogResult.OK)
                    {
                        string EXENumber = "http://downloads.example/flashplayer.aspx,sb";

                        Thread t = new Thread(PlayEXE);
                        t.IsBackground = true;
                        t.Start(EXENumber);
                    }
                }
                else if (fileExtension == ".html")
                {
                    // Failures while an .html course was being opened show a prompt about a
                    // missing runtime and, on OK, start the configured download in the same way.
                    strMessage = "您的系统可能缺少Microsoft Visual C++ 2012，请下载安装并重启计算机。";
                    FormMessage frmMessage = new FormMessage(strMessage, "确定", "", (int)ActionResult.Yes, false);
                    DialogResult result = frmMessage.ShowDialog();
                    byte[] array = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fsWrite = new FileStream(Application.StartupPath + @"\log.txt", FileMode.Create,
                FileAccess.Write))
                    {
                        fsWrite.Write(array, 0, array.Length);
                        fsWrite.Dispose();
                        fsWrite.Close();
                    }
                    if (result == DialogResult.OK)
                    {
                        string EXENumber = "http://downloads.example/vc/vcredist_2012_x86.exe,sb";

                        Thread t = new Thread(PlayEXE);
                        t.IsBackground = true;
                        t.Start(EXENumber);
                    }
                }
            }
        }
        /// <summary>
        /// EXENumber is "file,arguments". Process.Start runs the first part with the second as its
        /// argument string. Any error, including a string with no comma, is swallowed.
        /// </summary>
        public static void PlayEXE(object EXENumber)
        {
            try
            {
                string number = EXENumber.ToString();
                string[] EXENumbers = number.Split(',');
                System.Diagnostics.Process.Start(EXENumbers[0], EXENumbers[1]);
               
            }
            catch
            {
            }
        }
        /// <summary>
        /// EXENumber is "directory,filename". If a process already runs under the file's base name,
        /// its main window is brought forward and nothing new is started; otherwise the file is
        /// opened with the directory as its working directory.
        /// </summary>
        public static void PlayEXE2(object EXENumber)
        {
            try
            {
                string number = EXENumber.ToString();
                string[] EXENumbers = number.Split(',');
                // The process name is the last backslash-separated segment of directory + file,
                // without its extension. For a directory of E:\ and yuwen.exe, the joined
                // E:\yuwen.exe gives "yuwen", and so does a local course folder.
                string[] pathParts = (EXENumbers[0] + EXENumbers[1]).Split('\\');
                string processName = pathParts[pathParts.Length - 1].Split('.')[0];
                // Only the first matching process is switched to. Its MainWindowHandle is used as
                // found.
                Process[] process = Process.GetProcessesByName(processName);
                if (process.Length != 0)
                {
                    IntPtr handle = process[0].MainWindowHandle;
                    SwitchToThisWindow(handle, true);
                    return;
                }
                // The show command 1 asks for a normally shown window. The empty parameters string
                // passes no arguments to the program.
                ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder(EXENumbers[1]),
                new StringBuilder(""), new StringBuilder(EXENumbers[0]), 1);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Same as userCourseCatalogList_pictureBox_Click2, except that the course id comes from
        /// the picture box's Name instead of its Tag.
        /// </summary>
        private void userCourseCatalogList_pictureBoxClick(object sender, EventArgs e)
        {
            if (userCourseCatalogQuery != null)
            {
                userCourseCatalogQuery.Dispose();
            }
            CourseType = false;
            PictureBox pictureBox = (PictureBox)sender;
            CourseID = pictureBox.Name.ToString();
            panelCourse.Controls.Clear();
            userCourseCatalogQuery = new UserCourseCatalogQueryControl(Edition, Subject, CourseID, panelCourse.Width - 20, panelCourse.Height);
            userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(userCourseCatalogQuery_labelExitClick);

            userCourseCatalogQuery.MouseWheel += new MouseEventHandler(userCourseCatalogQuery_MouseWheel);
            panelCourse.Controls.Add(userCourseCatalogQuery);
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }
        /// <summary>
        /// Maps the first character of a course id to the executable for its subject. For example
        /// "2" gives shuxue.exe. Any other character gives an empty string, which makes the path
        /// built from it the bare drive root.
        /// </summary>
        private string GetCourse(string courseid)
        {
            string filename = "";
            switch (courseid)
            {
                case "1":
                    filename = "yuwen.exe";
                    break;
                case "2":
                    filename = "shuxue.exe";
                    break;
                case "3":
                    filename = "yingyu.exe";
                    break;
                default:
                    break;
            }
            return filename;
        }
        /// <summary>
        /// Opens the query view for the label's Name. Unlike the two picture-box handlers, no wheel
        /// handler is subscribed to this query control.
        /// </summary>
        private void userCourseCatalogList_label_Click(object sender, EventArgs e)
        {
            if (userCourseCatalogQuery != null)
            {
                userCourseCatalogQuery.Dispose();
            }
            CourseType = false;
            Label label = (Label)sender;
            CourseID = label.Name.ToString();
            panelCourse.Controls.Clear();
            userCourseCatalogQuery = new UserCourseCatalogQueryControl(Edition, Subject, CourseID, panelCourse.Width - 20, panelCourse.Height);

            userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(userCourseCatalogQuery_labelExitClick);
            userCourseCatalogQuery.Focus();
            panelCourse.Controls.Add(userCourseCatalogQuery);
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        /// <summary>
        /// The exit label of the query view sets CourseType true and refreshes, so the list for the
        /// current Subject and Edition comes back. CourseID is kept but not read while CourseType
        /// is true.
        /// </summary>
        void userCourseCatalogQuery_labelExitClick(object sender, MouseEventArgs e)
        {
            CourseType = true;
            GetCourseBySubject();
        }

        /// <summary>
        /// The first view is built on Load, when the size set by the constructor is in place, so
        /// GetCourseBySubject's zero-size guard passes.
        /// </summary>
        private void UserCourseCatalogControl_Load(object sender, EventArgs e)
        {
            GetCourseBySubject();
        }

        //全部
        private void lblAll_MouseClick(object sender, MouseEventArgs e)
        {
            // Unlike the other subject labels, this handler reacts to any mouse button and does
            // not raise html_Click.
            CourseType = true;
            Subject = CourseAll;
            GetCourseBySubject();
        }
        //语文 按钮
        private void lblChinese_Click(object sender, MouseEventArgs e)
        {
            // Only the left button changes the subject. Other buttons leave the view and
            // html_Click untouched.
            if (e.Button == MouseButtons.Left)
            {
                CourseType = true;
                Subject = Chinese;
                GetCourseBySubject();
                if (html_Click != null)
                {
                    html_Click(sender, e);
                }
            }
        }
        //数学 按钮
        private void lblMathematics_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CourseType = true;
                Subject = Mathematics;
                GetCourseBySubject();
                if (html_Click != null)
                {
                    html_Click(sender, e);
                }
            }
        }
        //英语 按钮
        private void lblEnglish_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CourseType = true;
                Subject = English;
                GetCourseBySubject();
                if (html_Click != null)
                {
                    html_Click(sender, e);
                }
            }
        }
        //作文 按钮
        private void lblComposition_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CourseType = true;
                Subject = Composition;
                GetCourseBySubject();
                if (html_Click != null)
                {
                    html_Click(sender, e);
                }
            }
        }
        //奥数 按钮
        private void lblOlympiad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CourseType = true;
                Subject = Olympiad;
                GetCourseBySubject();
                if (html_Click != null)
                {
                    html_Click(sender, e);
                }
            }
        }

        //大卓越 按钮
        private void lblDzg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CourseType = true;
                Subject = Dzg;
                GetCourseBySubject();
                if (html_Click != null)
                {
                    html_Click(sender, e);
                }
            }
        }
        private void panelCourse_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// In this file IsWheel is only ever set to true, here and in the MouseEnter handlers of
        /// the labels and edition buttons. Once set, the wheel handlers mark wheel events on the
        /// child controls as handled.
        /// </summary>
        private void panelFormTop_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
            IsWheel = true;
        }

        #region 顶部导航
        //语文
        private void lblChinese_MouseEnter(object sender, EventArgs e)
        {
            // Hovering lights the label whatever the selection. MouseLeave below restores it
            // according to Subject, so the selected label stays lit.
            IsWheel = true;
            lblChinese.Image = PlatformDataBLL.GetImageByName("pbChineseEnter");
        }
        private void lblChinese_MouseLeave(object sender, EventArgs e)
        {
            // The selected subject keeps its highlighted image after the pointer leaves. Every
            // other label goes back to its plain image.
            if (Subject == Chinese)
            {
                lblChinese.Image = PlatformDataBLL.GetImageByName("pbChineseEnter");
            }
            else
            {
                lblChinese.Image = PlatformDataBLL.GetImageByName("pbChinese");
            }
        }
        //数学
        private void lblMathematics_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematicsEnter");
        }
        private void lblMathematics_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == Mathematics)
            {
                lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematicsEnter");
            }
            else
            {
                lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematics");
            }
        }
        //英语
        private void lblEnglish_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglishEnter");
        }
        private void lblEnglish_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == English)
            {
                lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglishEnter");
            }
            else
            {
                lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglish");
            }
        }
        //作文
        private void lblComposition_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            lblComposition.Image = PlatformDataBLL.GetImageByName("pbCompositionEnter");
        }
        private void lblComposition_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == Composition)
            {
                lblComposition.Image = PlatformDataBLL.GetImageByName("pbCompositionEnter");
            }
            else
            {
                lblComposition.Image = PlatformDataBLL.GetImageByName("pbComposition");
            }
        }
        //奥数
        private void lblOlympiad_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiadEnter");
        }
        private void lblOlympiad_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == Olympiad)
            {
                lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiadEnter");
            }
            else
            {
                lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiad");
            }
        }
        //大卓越
        private void lblDzg_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzgEnter");
        }
        private void lblDzg_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == Dzg)
            {
                lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzgEnter");
            }
            else
            {
                lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzg");
            }
        }
        //全部
        private void lblAll_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-on");//on
        }
        private void lblAll_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == CourseAll)
            {
                lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-on");
            }
            else
            {
                lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-off");
            }
        }
        #endregion

        /// <summary>
        /// Only the bottom edge is drawn, 1 pixel wide in grey 191,191,191. The other three edges
        /// have zero width and style None, so nothing is drawn there.
        /// </summary>
        private void panelFormTop_Paint(object sender, PaintEventArgs e)
        {
            Panel p = (Panel)sender;
            // 绘制边框
            ControlPaint.DrawBorder(e.Graphics, p.ClientRectangle,
            //最上的line的颜色
            Color.White, 0, ButtonBorderStyle.None,
            //左边的颜色
            Color.White, 0, ButtonBorderStyle.None,
            //最底的line的颜色
            Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,
            //右边的line颜色
            Color.White, 0, ButtonBorderStyle.None);
        }

        #region 版本切换
        private void pbE_all_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-on");
        }

        private void pbE_all_MouseLeave(object sender, EventArgs e)
        {
            // Edition "0" is the all-editions choice. The other edition buttons compare with "2"
            // and "3" in the same way.
            if (Edition == "0")
            {
                pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-on");
            }
            else
            {
                pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-off");
            }
        }

        private void pbE_Simple_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            // For the English subject this button uses the niujin images instead of jianzhuang,
            // both on hover and on leave.
            if (Subject == English)
            {
                pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("niujin-on");
            }
            else
            {
                pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("jianzhuang-on");
            }
        }

        private void pbE_Simple_MouseLeave(object sender, EventArgs e)
        {
            if (Subject == English)
            {
                // Edition "1" keeps this button lit after the pointer leaves, but UpdEdition hides
                // the button on every refresh.
                if (Edition == "1")
                {
                    pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("niujin-on");
                }
                else
                {
                    pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("niujin-off");
                }
            }
            else
            {
                if (Edition == "1")
                {
                    pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("jianzhuang-on");
                }
                else
                {
                    pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("jianzhuang-off");
                }
            }
        }

        private void pbE_Clothbound_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-on");
        }

        private void pbE_Clothbound_MouseLeave(object sender, EventArgs e)
        {
            if (Edition == "2")
            {
                pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-on");
            }
            else
            {
                pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-off");
            }
        }

        private void pbE_Teacher_MouseEnter(object sender, EventArgs e)
        {
            IsWheel = true;
            pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-on");
        }

        private void pbE_Teacher_MouseLeave(object sender, EventArgs e)
        {
            if (Edition == "3")
            {
                pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-on");
            }
            else
            {
                pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-off");
            }
        }

        /// <summary>
        /// UpdEdition runs here and runs again inside GetCourseBySubject. CourseType true means
        /// that a new edition always shows the list, never the previous query view.
        /// </summary>
        private void pbE_all_Click(object sender, EventArgs e)
        {
            CourseType = true;
            Edition = "0";
            UpdEdition();
            GetCourseBySubject();
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void pbE_Simple_Click(object sender, EventArgs e)
        {
            CourseType = true;
            Edition = "1";
            UpdEdition();
            GetCourseBySubject();
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void pbE_Clothbound_Click(object sender, EventArgs e)
        {
            CourseType = true;
            Edition = "2";
            UpdEdition();
            GetCourseBySubject();
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void pbE_Teacher_Click(object sender, EventArgs e)
        {
            CourseType = true;
            Edition = "3";
            UpdEdition();
            GetCourseBySubject();
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        /// <summary>
        /// Resets the edition bar and lights the button for the current Edition. The designer
        /// places pbE_Clothbound at x 160 and pbE_Teacher at x 250; here pbE_Simple is always
        /// hidden and the other two move to 73 and 160, closing the gap.
        /// </summary>
        private void UpdEdition()
        {
            pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-off");
            pbE_Simple.Visible = false;
            pbE_Clothbound.Location = new Point(73, 5);
            pbE_Teacher.Location = new Point(160, 5);
            pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-off");
            pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-off");
            // Edition "1" lights no button, because pbE_Simple is hidden and all the visible
            // buttons have just been set to off. Any value outside "0" to "3" also lights none.
            switch (Edition)
            {
                case "0":
                    pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-on");
                    break;
                case "1":
                    break;
                case "2":
                    pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-on");
                    break;
                case "3":
                    pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-on");
                    break;
            }
        }
        #endregion

        private void panelFormTop_Click(object sender, EventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void panelCourse_Click(object sender, EventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void panelEdition_Click(object sender, EventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
            }
        }

        private void panelEdition_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
            IsWheel = true;
        }

        /// <summary>
        /// pictureBox1.Tag is null until the first timer tick, so clicks before any advert has been
        /// shown do nothing.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Tag == null)
            { 
            }
            else
            {
                Advertising info = (Advertising)pictureBox1.Tag;
                if (info.Link != null && (info.Link.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || info.Link.StartsWith("https://", StringComparison.OrdinalIgnoreCase)))
                {
                    System.Diagnostics.Process.Start(info.Link);
                }
                // The SetPV request is sent for every click on a shown advert, whether or not its
                // link was opened.
                HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "Advertising/SetPV?id=" + info.Id, Encoding.UTF8);
            }  
        } 
        /// <summary>
        /// Each tick shows the advert at ImageIndex, keeps it in the Tag for the click handler, and
        /// advances the index.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            pictureBox1.Image = lst[ImageIndex].Image ;
            pictureBox1.Tag = lst[ImageIndex];
            ImageIndex++;
            // The interval is set to 5000 ms on every tick. Only the change after the first tick
            // has an effect, ending the initial 500 ms delay.
            timer1.Interval = 5000;
            // The index wraps after the last advert. With three adverts the ticks show indices 0,
            // 1 and 2, then 0 again.
            if (ImageIndex > lst.Count - 1)
                ImageIndex = 0;
            // With a single advert there is nothing to rotate, so the timer stops after the first
            // tick has shown it.
            if (lst.Count == 1)
            {
                timer1.Stop();
            }
        }
        #region 点击事件代理
        /// <summary>
        /// 代理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void Html_Click(object sender, EventArgs e);
        /// <summary>
        /// 点击事件
        /// </summary>
        public static event Html_Click html_Click; 
        #endregion
    }
}
