/*
 * Runs the bottom status bar. It shows the program version, polls the network, and scans
 * removable, optical and local Course folders for a course activation file. The active course it
 * finds is shown in lblDisk and recorded through CourseBLL. Load starts two background loops:
 * GetHtml checks connectivity once a second, and ReadCD (through GetCD) scans drives once a second
 * and hands each result to NewMethod, which parses the activation XML, classifies the course by ID
 * prefix and either marks it active or clears it. The worker threads share the static fields path,
 * strs, courseModel and directoryType and the instance flags IsCD and isUpdate, and they reach
 * controls only through Invoke. Background code signals a change by setting isUpdate, which
 * timerBottom_Tick on the UI thread turns into a getUserHome_Click raise.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Business;
using ZalneRia.Model;
using System.Collections;
using System.Reflection;
using System.Drawing;
using Zenretro_Uitl;
namespace ZalneRia
{
    /// <summary>
    /// 底部工具栏
    /// </summary>
    public partial class UserBottomControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// ReadCD keeps polling while this is false; setting it true ends the loop after the
        /// current pass.
        /// </summary>
        public bool bCD = false;
        /// <summary>
        /// Root of the drive where the activation file was last found, as given by RootDirectory.
        /// </summary>
        public static string drives;
        /// <summary>
        /// Activation file path that NewMethod, DateTo and the file-date checks parse; ReadCD
        /// resets it on every drive or folder it examines.
        /// </summary>
        public static string path;
        public static string path1;

        public Thread thrBottom;

        /// <summary>
        /// Course code split on hyphens, with the course ID in element 0; every reset sets it to
        /// null.
        /// </summary>
        public static string[] strs = new string[2];
        /// <summary>
        /// True once the activation XML of the current source has been parsed; false forces
        /// NewMethod to parse again.
        /// </summary>
        public static bool directoryType = false;
        /// <summary>
        /// Source marker switched between 2 (removable) and 5 (CD-ROM or local folder); each switch
        /// resets the course state.
        /// </summary>
        public static int directoryName = 2;
        public static CourseModel courseModel = new CourseModel();
        public delegate void GetUserHome(object sender, EventArgs e);
        /// <summary>
        /// Raised from timerBottom_Tick whenever background code has set isUpdate.
        /// </summary>
        public static event GetUserHome getUserHome_Click;

        /// <summary>
        /// Set true whenever a ready removable, CD-ROM or verified local source is seen; nothing in
        /// this file sets it back to false.
        /// </summary>
        public static bool isUSB = false;

        public delegate void UserBottomClick(object sender, EventArgs e);
        /// <summary>
        /// Receives every click routed through UserBottomControl_MouseClick.
        /// </summary>
        public static event UserBottomClick userBottomClick;
        /// <summary>
        /// Holds the delegate that GetShow marshals onto the UI thread.
        /// </summary>
        ShowHandle myShow;
        delegate void ShowHandle();

        /// <summary>
        /// Delegates to HttpHelper.NetworkState; GetHtml calls it once a second.
        /// </summary>
        public static bool IsConnectInternet()
        {
            return HttpHelper.NetworkState();
        }
        /// <summary>
        /// Connectivity flag written by GetHtml and readable by other classes.
        /// </summary>
        public static bool IsHttp = false;
        /// <summary>
        /// True for the current ReadCD pass only when a drive holding the activation file was
        /// found.
        /// </summary>
        public static bool IsPingU = false;

        /// <summary>
        /// Computed once from the working directory when the type is initialised.
        /// </summary>
        public static string CoursePath = Environment.CurrentDirectory + "\\Course";
        /// <summary>
        /// 文件个数
        /// </summary>
        public static int len = 0;
        /// <summary>
        /// Set by the worker threads and consumed on the UI thread by timerBottom_Tick.
        /// </summary>
        private bool isUpdate = false;
        /// <summary>
        /// True while ShowPlayForm has the play form open.
        /// </summary>
        public static bool IsShow = false;
        /// <summary>
        /// Consecutive failed connectivity checks.
        /// </summary>
        private int PingNumber = 0;
        /// <summary>
        /// True means no course is currently held as active, or a new code or source may be
        /// activated; activation sets it false.
        /// </summary>
        private bool IsCD = true;
        /// <summary>
        /// Root where ReadCD last found the activation file; DateTo resolves listed files against
        /// it.
        /// </summary>
        private string Mydrives = "";
        /// <summary>
        /// Root that NewMethod last processed.
        /// </summary>
        private string drivesTo = "";
        /// <summary>
        /// Course code that NewMethod last read.
        /// </summary>
        private string CourseCodeTo = "";
        public UserBottomControl()
        {
            InitializeComponent();
            // Centres the title pair: with the designer width of 1024 this gives (1024 - 260) / 2
            // = 382 for lblTitle and 467 for lblDisk, 85 pixels to its right.
            int location = (this.Width - 260) / 2;
            lblTitle.Location = new Point(location, 5);
            lblDisk.Location = new Point(location + 85, 5);
        }
        private void UserBottomControl_Load(object sender, EventArgs e)
        {
            if (File.Exists(FormPage.versionPath))
            {
                System.Collections.Generic.List<string> strList = Zenretro_Uitl.FileUitl.ReadFun(FormPage.versionPath);
                // Needs at least two lines, although only the first is compared.
                if (strList.Count > 1)
                {
                    string Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    if (Convert.ToInt32(strList[0]) > Convert.ToInt32(Version.Replace(".", "")))
                    {
                        pictureBox1.Enabled = true;
                        pictureBox1.Visible = true;
                    }
                }
            }
            lblUpgrade.Text = "平台版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            timerBottom.Enabled = true;
            // Both loops never return, so they run as background threads that end with the
            // process; thrBottom is reassigned below and afterwards refers to the GetCD thread.
            ThreadStart thrStartupBottom = new ThreadStart(GetHtml);
            thrBottom = new Thread(thrStartupBottom);
            thrBottom.IsBackground = true;
            thrBottom.Start();

            ThreadStart thrStartupBottom1 = new ThreadStart(GetCD);
            thrBottom = new Thread(thrStartupBottom1);
            thrBottom.IsBackground = true;
            thrBottom.Start();
        }

        private void GetHtml()
        {
            while (true)
            {
                try
                {
                    if (IsConnectInternet())
                    {
                        // A success resets the failure count, so only an unbroken run of failures
                        // turns the icon off.
                        PingNumber = 0;
                        IsHttp = true;
                        // GetHtml runs on a background thread, so the icon is set through Invoke
                        // onto the UI thread.
                        this.Invoke(new EventHandler(delegate
                        {
                            pbHttp.BackgroundImage = PlatformDataBLL.GetImageByName("network");
                        }));
                    }
                    else
                    {
                        PingNumber++;
                        // IsHttp and the icon change only on the 11th consecutive failure, about
                        // 11 seconds at one check per second; until then IsHttp keeps its last
                        // value.
                        if (PingNumber > 10)
                        {
                            IsHttp = false;
                            this.Invoke(new EventHandler(delegate
                            {
                                pbHttp.BackgroundImage = PlatformDataBLL.GetImageByName("no-network");
                            }));
                        }
                    }
                }
                catch
                {
                    // Once the bar is gone so is its handle: the Invoke above failed, not the
                    // network, and another Invoke here would end the process from this thread.
                    if (IsHandleCreated)
                    {
                        IsHttp = false;
                        this.Invoke(new EventHandler(delegate
                        {
                            pbHttp.BackgroundImage = PlatformDataBLL.GetImageByName("no-network");
                        }));
                    }
                }
                // One check per second, whether the check succeeded, failed or threw.
                Thread.Sleep(1000);
            }
        }
        private void lblUpdate_Click(object sender, MouseEventArgs e)
        {
            // Only left clicks open the upgrade dialog, and it is shown modally.
            if (e.Button == MouseButtons.Left)
            {
                FormUpgrade upgrade = new FormUpgrade();
                upgrade.ShowDialog();
            }
        }
        private void ShowPlayForm()
        {
            // While this is true, NewMethod records newly read courses but leaves the label and
            // database alone.
            IsShow = true;
            ((FormPage)(this.Parent)).Activate();
            ((FormPage)(this.Parent)).Visible = false;
            // The parent form stays hidden for the whole modal playback of courseModel and is
            // shown again after ShowDialog returns; the casts require Parent to be a FormPage.
            FormPlaySwf play = new FormPlaySwf(courseModel, (int)PlayType.Course);
            play.ShowDialog();
            ((FormPage)(this.Parent)).Visible = true;
            IsShow = false;
        }
        private void ShowInstallForm()
        {
            IsShow = true;
            IsShow = false;
        }
        private void GetShow()
        {
            // Chooses by CourseType, which NewMethod sets to "true" when it activates a course.
            // Either way it acts only if strs[0] matches the loaded course ID, so strs must be
            // non-null here.
            if (courseModel.CourseType == "false")
            {
                if (strs[0] == courseModel.CourseID)
                {
                    myShow = new ShowHandle(ShowInstallForm);
                    // Invoke runs the form code on the UI thread and blocks the caller until that
                    // code, including any modal dialog, finishes.
                    this.Invoke(myShow);
                }
            }
            else
            {
                if (strs[0] == courseModel.CourseID)
                {
                    myShow = new ShowHandle(ShowPlayForm);
                    this.Invoke(myShow);
                }
            }
        }

        private void ReadCD()
        {
            // Each pass walks the drives in GetDrives order. It tries two spellings of the
            // activation file on a ready removable drive and one on a ready CD-ROM drive, and
            // stops at the first drive that has it. If no drive does, it can fall back to the
            // local Course folders. Exceptions from a pass, including those from NewMethod, go to
            // the catch below and the loop continues.
            while (!bCD)
            {
                Thread.Sleep(1000);
                // Reset each pass so that a removed drive turns the icon off on the next pass.
                IsPingU = false;
                try
                {
                    // Drive kind passed to NewMethod as ctype: 1 for removable, 2 for CD-ROM, 0
                    // otherwise. It is reset per drive, so after the loop it reflects the drive
                    // where the loop broke, or else the last drive examined.
                    int j = 0;
                    DriveInfo[] allDrives = DriveInfo.GetDrives();
                    // Stays empty unless an activation file is read; NewMethod only tests it for
                    // emptiness.
                    string activationCourse = "";

                    for (int i = 0; i < allDrives.Length; i++)
                    {
                        j = 0;
                        if (allDrives[i].DriveType == DriveType.Removable)
                        {
                            if (allDrives[i].IsReady)
                            {
                                // Skips media that report zero capacity.
                                if (allDrives[i].TotalSize > 0)
                                {
                                    j = 1;
                                    isUSB = true;
                                    drives = allDrives[i].RootDirectory.ToString();
                                    path = drives + "\\content\\images\\coursefile.rar";
                                    path1 = drives + "\\CONTENT\\IMAGES\\COURSE.RAR";
                                    if (File.Exists(path))
                                    {
                                        // Marker 5 means the last source was a CD-ROM or local
                                        // folder. Switching to a removable drive resets strs,
                                        // directoryType and IsCD and returns the marker to 2, so
                                        // NewMethod re-reads the activation XML.
                                        if (directoryName == 5)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 2;
                                        }
                                        // The whole file is read only to show that something was
                                        // found; NewMethod parses it again through
                                        // SqlHelper.GetActivationXml.
                                        using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                                        {
                                            byte[] bts_temp = new byte[fs.Length];
                                            fs.Read(bts_temp, 0, bts_temp.Length);
                                            activationCourse = System.Text.Encoding.Default.GetString(bts_temp);
                                            fs.Flush();
                                            fs.Close();
                                            // NewMethod compares this root with drivesTo to detect
                                            // a change of drive, and DateTo uses it to resolve
                                            // listed files.
                                            Mydrives = drives;
                                            IsPingU = true;
                                            break;
                                        }
                                    }
                                    // Reached only when the first spelling was absent, because a
                                    // match there breaks out of the drive loop.
                                    if (File.Exists(path1))
                                    {
                                        if (directoryName == 5)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 2;
                                        }
                                        using (FileStream fs = new FileStream(path1, FileMode.Open, FileAccess.Read))
                                        {
                                            byte[] bts_temp = new byte[fs.Length];
                                            fs.Read(bts_temp, 0, bts_temp.Length);
                                            activationCourse = System.Text.Encoding.Default.GetString(bts_temp);
                                            fs.Flush();
                                            fs.Close();
                                            Mydrives = drives;
                                            IsPingU = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (allDrives[i].DriveType == DriveType.CDRom)
                        {
                            if (allDrives[i].IsReady)
                            {
                                if (allDrives[i].TotalSize > 0)
                                {
                                    j = 2;
                                    isUSB = true;
                                    drives = allDrives[i].RootDirectory.ToString();
                                    path = drives + "\\content\\images\\coursefile.rar";
                                    if (File.Exists(path))
                                    {
                                        // The opposite switch: a CD-ROM source while the marker is
                                        // 2 resets the state and sets the marker to 5.
                                        if (directoryName == 2)
                                        {
                                            IsCD = true;
                                            strs = null;
                                            directoryType = false;
                                            directoryName = 5;
                                        }
                                        using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                                        {
                                            byte[] bts_temp = new byte[fs.Length];
                                            fs.Read(bts_temp, 0, bts_temp.Length);
                                            activationCourse = System.Text.Encoding.Default.GetString(bts_temp);
                                            fs.Flush();
                                            fs.Close();
                                            Mydrives = drives;
                                            IsPingU = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (IsPingU)
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            pbCD.BackgroundImage = PlatformDataBLL.GetImageByName("upan");
                        }));
                    }
                    else
                    {
                        this.Invoke(new EventHandler(delegate
                        {
                            pbCD.BackgroundImage = PlatformDataBLL.GetImageByName("no-upan");
                        }));
                        // The folder is created if missing so that the directory count below has a
                        // folder to read.
                        if (!Directory.Exists(Environment.CurrentDirectory + "\\Course"))
                        {
                            Directory.CreateDirectory(Environment.CurrentDirectory + "\\Course");
                        }
                        // Rescans and resets only when the folder count changed since the last
                        // scan, for example 0 at start against 3 folders, or after a folder is
                        // added or removed.
                        if (len != Directory.GetDirectories(CoursePath).Length)
                        {
                            // A course was active, so the home view is told to refresh on the next
                            // timer tick.
                            if (!IsCD)
                            {
                                isUpdate = true;
                            }
                            IsCD = true;
                            strs = null;
                            directoryType = false;
                            this.Invoke(new EventHandler(delegate
                            {
                                lblDisk.Text = "无";
                            }));
                            CourseBLL.UpdateCourseTypeFalse();
                            //读取课件里面的文件
                            string VideoKey = Environment.CurrentDirectory + "\\Zenretro.key";
                            // Local folders are scanned only when the key file exists and its
                            // decrypted UTF-8 text equals SysUitl.GetCpuId; otherwise control
                            // falls through to the NewMethod call at the end of the pass.
                            if (File.Exists(VideoKey))
                            {
                                string textE = "";
                                using (FileStream fs = new FileStream(VideoKey, FileMode.Open))
                                {
                                    int FsLen = (int)fs.Length;
                                    byte[] tempbytes = new byte[FsLen];
                                    fs.Read(tempbytes, 0, FsLen);
                                    textE = System.Text.Encoding.UTF8.GetString(tempbytes);
                                }

                                if (AESHelper.Decrypt(textE).Equals(SysUitl.GetCpuId()))
                                {
                                    // Local folders take ctype 2, the same branch as CD-ROMs.
                                    j = 2;
                                    isUSB = true;
                                    foreach (string s in Directory.GetDirectories(CoursePath))
                                    {
                                        // Cleared for each folder so that NewMethod parses every
                                        // folder's activation XML instead of skipping after the
                                        // first.
                                        directoryType = false;
                                        path = s + "\\content\\images\\coursefile.rar";
                                        if (File.Exists(path))
                                        {
                                            if (directoryName == 2)
                                            {
                                                IsCD = true;
                                                strs = null;
                                                directoryType = false;
                                                directoryName = 5;
                                            }
                                            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                                            {
                                                byte[] bts_temp = new byte[fs.Length];
                                                fs.Read(bts_temp, 0, bts_temp.Length);
                                                activationCourse = System.Text.Encoding.Default.GetString(bts_temp);
                                                fs.Flush();
                                                fs.Close();
                                            }
                                        }
                                        // Called once per folder with path set for that folder; a
                                        // folder without the file passes on the text read for an
                                        // earlier folder.
                                        NewMethod(j, activationCourse);
                                    }
                                    // Storing the count stops rescans until the folders change;
                                    // continue skips the NewMethod call at the end of the pass.
                                    len = Directory.GetDirectories(CoursePath).Length;
                                    continue;
                                }
                            }

                        }
                    }
                    // Gets the drive result, or empty text when no drive had the file and no local
                    // scan ran.
                    NewMethod(j, activationCourse);

                }
                catch (Exception ex)
                {
                    // Any failure in the pass, such as a malformed activation XML or a short
                    // course ID, clears the active course. ulog.txt is overwritten, so it keeps
                    // only the latest exception text.
                    IsCD = true;
                    strs = null;
                    this.Invoke(new EventHandler(delegate
                    {
                        lblDisk.Text = "无";
                    }));
                    CourseBLL.UpdateCourseTypeFalse();

                    byte[] bt = System.Text.Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\ulog.txt", FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(bt, 0, bt.Length);
                        fs.Dispose();
                        fs.Close();
                    }
                }
            }
        }
        private void NewMethod(int ctype, string activationCourse)
        {
            // Clears only when there is no text and len is 0; once local folders have been
            // counted, empty text goes to the else branch.
            if (activationCourse == "" && len == 0)
            {
                if (!IsCD)
                {
                    isUpdate = true;
                }
                IsCD = true;
                strs = null;
                directoryType = false;
                this.Invoke(new EventHandler(delegate
                {
                    lblDisk.Text = "无";
                }));
                CourseBLL.UpdateCourseTypeFalse();
            }
            else
            {
                // A root different from the last one processed forces a fresh parse even if
                // directoryType is still set.
                if (drivesTo != Mydrives)
                {
                    directoryType = false;
                    drivesTo = Mydrives;
                }

                if (!directoryType)
                {
                    // Set before parsing so a source is parsed once; resets elsewhere clear it to
                    // force another parse.
                    directoryType = true;

                    XmlDocument activationDoc = new XmlDocument();
                    // If neither file exists the document stays empty, SelectSingleNode below
                    // returns null, and the access throws into ReadCD's catch.
                    if (File.Exists(path))
                    {
                        activationDoc.LoadXml(SqlHelper.GetActivationXml(path));
                    }
                    else if (File.Exists(path1))
                    {
                        // path is replaced so that f below and a later DateTo read the file that
                        // was actually loaded.
                        path = path1;
                        activationDoc.LoadXml(SqlHelper.GetActivationXml(path1));
                    }
                    // Item(1) is the second child of the root CourseFile element; a missing node,
                    // or one that is not an element, throws here.
                    string CourseCode = ((XmlElement)(activationDoc.SelectSingleNode("CourseFile").ChildNodes.Item(1))).GetAttribute("FileValue");
                    if (CourseCodeTo != CourseCode)
                    {
                        CourseCodeTo = CourseCode;
                        // A new code sets IsCD, which the version 2 and fallback branches need
                        // before they activate anything.
                        IsCD = true;
                    }
                    string DirectoryDateTime = ((XmlElement)(activationDoc.SelectSingleNode("CourseFile").ChildNodes.Item(1))).GetAttribute("FileDate");
                    string DirectoryVersion = ((XmlElement)(activationDoc.SelectSingleNode("CourseFile").ChildNodes.Item(1))).GetAttribute("FileVersion");
                    // f is the activation file itself; the version checks below compare its
                    // creation time.
                    FileInfo f = new FileInfo(path);
                    DateTime createttime = Convert.ToDateTime(DirectoryDateTime);

                    // Accepted ID prefixes: two-character codes for removable drives, and in list1
                    // the same codes with a leading c for other sources.
                    ArrayList list = new ArrayList();
                    list.Add("14");
                    list.Add("15");
                    list.Add("24");
                    list.Add("16");
                    list.Add("17");
                    ArrayList list1 = new ArrayList();
                    list1.Add("c14");
                    list1.Add("c15");
                    list1.Add("c24");
                    list1.Add("c16");
                    list1.Add("c17");

                    // Version 3 activates whenever the file's creation time, at one-second
                    // precision, differs from its FileDate. Unlike the other versions it does not
                    // wait for IsCD.
                    if (DirectoryVersion == "3")
                    {
                        if (f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss") != createttime.ToString("yyyy-MM-dd HH:mm:ss"))
                        {
                            // The course ID is the part of the code before the first hyphen, so a
                            // code A-B gives strs[0] = A, and GetCourseByID loads its record.
                            strs = CourseCode.Trim().Split(new char[] { '-' });
                            courseModel = CourseBLL.GetCourseByID(strs[0].ToString());
                            // IsCD false marks a course as active; later clears then know to set
                            // isUpdate.
                            IsCD = false;
                            // While the play form is open, the course is recorded but the label
                            // and database are left unchanged.
                            if (!IsShow)
                            {
                                bool IsGet = false;
                                courseModel.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                courseModel.CourseType = "true";
                                // ctype 1 is a removable drive. Only IDs whose first two
                                // characters are in list, or equal 72, are stored, with types 1
                                // and 2 respectively; other IDs change nothing here.
                                if (ctype == 1)
                                {
                                    if (list.Contains(courseModel.CourseID.Substring(0, 2)))
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        {
                                            lblDisk.Text = courseModel.CourseName;
                                        }));
                                        CourseBLL.UpdateCourseType(courseModel, 1);
                                        IsGet = true;
                                    }
                                    else if (courseModel.CourseID.Substring(0, 2) == "72")
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        {
                                            lblDisk.Text = courseModel.CourseName;
                                        }));
                                        CourseBLL.UpdateCourseType(courseModel, 2);
                                        IsGet = true;
                                    }
                                }
                                else
                                {
                                    // Other sources use the three-character prefix: a list1 match
                                    // gives type 3, a leading 6 gives type 0, and anything else
                                    // shows name and version with type 0. For example, ID c15xyz
                                    // matches c15 and is stored with type 3. An ID shorter than
                                    // three characters throws.
                                    if (list1.Contains(courseModel.CourseID.Substring(0, 3)))
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        {
                                            lblDisk.Text = courseModel.CourseName;
                                        }));
                                        CourseBLL.UpdateCourseType(courseModel, 3);
                                        IsGet = true;
                                    }
                                    else if (courseModel.CourseID.Substring(0, 1) == "6")
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        {
                                            lblDisk.Text = courseModel.CourseName;
                                        }));
                                        CourseBLL.UpdateCourseType(courseModel, 0);
                                    }
                                    else
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        {
                                            lblDisk.Text = courseModel.CourseName + "·" + courseModel.CourseVersion;
                                        }));
                                        CourseBLL.UpdateCourseType(courseModel, 0);
                                    }
                                }
                                // The flag is consumed by timerBottom_Tick on the UI thread, which
                                // raises getUserHome_Click at most once per 2000 ms tick.
                                isUpdate = true;
                                // Only the prefix matches above set IsGet, so only they start the
                                // DateTo file check on its own background thread.
                                if (IsGet)
                                {
                                    Thread thrStartup1 = new Thread(new ThreadStart(DateTo));
                                    thrStartup1.IsBackground = true;

                                    thrStartup1.Start();
                                }
                            }
                        }
                    }
                    else if (DirectoryVersion == "2")
                    {
                        // Version 2 skips only a file created at one fixed timestamp. It acts only
                        // while IsCD is set and does not start DateTo.
                        if (Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) != Convert.ToDateTime("2013-09-15 00:00:00"))
                        {
                            if (IsCD)
                            {
                                strs = CourseCode.Trim().Split(new char[] { '-' });
                                courseModel = CourseBLL.GetCourseByID(strs[0].ToString());
                                IsCD = false;
                                if (!IsShow)
                                {
                                    courseModel.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    courseModel.CourseType = "true";
                                    if (ctype == 1)
                                    {
                                        if (list.Contains(courseModel.CourseID.Substring(0, 2)))
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                        else if (courseModel.CourseID.Substring(0, 2) == "72")
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 2);
                                        }
                                    }
                                    else
                                    {
                                        if (list1.Contains(courseModel.CourseID.Substring(0, 3)))
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 3);
                                        }
                                        else if (courseModel.CourseID.Substring(0, 1) == "6")
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 0);
                                        }
                                        else
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName + "·" + courseModel.CourseVersion;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 0);
                                        }
                                    }
                                    isUpdate = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Other versions act only when the creation time falls inside one of two
                        // fixed windows; any other time clears the course in the else branch.
                        if (Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2004-01-01 00:00:00") && Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2002-01-01 00:00:00") || Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2013-09-30 00:00:00") && f.CreationTime > Convert.ToDateTime("2013-08-01 00:00:00"))//是优化数据包的时间
                        {
                            if (IsCD)
                            {
                                strs = CourseCode.Trim().Split(new char[] { '-' });
                                courseModel = CourseBLL.GetCourseByID(strs[0].ToString());
                                IsCD = false;
                                if (!IsShow)
                                {
                                    courseModel.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    courseModel.CourseType = "true";
                                    if (ctype == 1)
                                    {
                                        // On removable drives, an ID whose first two characters
                                        // are in list or equal 17 is stored with type 1.
                                        if (list.Contains(courseModel.CourseID.Substring(0, 2)))
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                        else if (courseModel.CourseID.Substring(0, 2) == "17")
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                        }
                                    }
                                    else
                                    {
                                        // Other sources accept only IDs outside both of those
                                        // prefixes, shown with name and version.
                                        if (!list.Contains(courseModel.CourseID.Substring(0, 2)) && courseModel.CourseID.Substring(0, 2) != "17")
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            {
                                                lblDisk.Text = courseModel.CourseName + "·" + courseModel.CourseVersion;
                                            }));
                                            CourseBLL.UpdateCourseType(courseModel, 0);
                                        }
                                    }
                                    isUpdate = true;
                                }
                            }
                        }
                        else
                        {
                            // This clear does not set isUpdate.
                            IsCD = true;
                            strs = null;
                            this.Invoke(new EventHandler(delegate
                            {
                                lblDisk.Text = "无";
                            }));
                            CourseBLL.UpdateCourseTypeFalse();
                        }
                    }
                }
            }
        }
        private void GetCD()
        {
            // Thread entry for the drive scan; it returns only when ReadCD's loop ends.
            ReadCD();
        }
        /// <summary>
        /// 时间异常提示
        /// </summary>
        private void DateTo()
        {
            // Checks each file listed under the first child of CourseFile, resolved against
            // Mydrives. The first file whose creation time equals its listed FileDate to the
            // second is written to Isfile.txt and deactivates the course. FileUrlto keeps the last
            // file tried so the catch can name it.
            string FileUrlto = "";
            try
            {
                // This local is separate from the static IsShow field; it only records whether a
                // matching file was found.
                bool IsShow = false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetActivationXml(path));
                XmlNodeList nodeList = doc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    // A child that is not an element fails this cast and lands in the catch.
                    XmlElement xe = (XmlElement)nodeList[i];
                    CDFile cdFile = new CDFile();
                    cdFile.FileUrl = xe.GetAttribute("FileUrl");
                    cdFile.FileType = xe.GetAttribute("FileType");
                    cdFile.FileDate = xe.GetAttribute("FileDate");
                    FileUrlto = Mydrives + cdFile.FileUrl;
                    // For a missing file FileInfo reports a default creation time instead of
                    // throwing, so that file simply fails the comparison.
                    FileInfo f = new FileInfo(Mydrives + cdFile.FileUrl);
                    DateTime Createtime = Convert.ToDateTime(xe.GetAttribute("FileDate").ToString());
                    if (f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss") == Createtime.ToString("yyyy-MM-dd HH:mm:ss"))
                    {
                        string path = Application.StartupPath + "\\Isfile.txt";
                        byte[] bt = System.Text.Encoding.UTF8.GetBytes(cdFile.FileUrl + " No");
                        // FileMode.Create overwrites Isfile.txt, so it holds only the latest
                        // result.
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                        {
                            fs.Write(bt, 0, bt.Length);
                            fs.Dispose();
                            fs.Close();
                        }
                        IsShow = true;
                        break;
                    }
                }
                if (IsShow)
                {
                    // Deactivation leaves IsCD false, so the version 2 and fallback branches stay
                    // blocked until a new code, a source switch or a folder change sets it true.
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    this.Invoke(new EventHandler(delegate
                    {
                        lblDisk.Text = "无";
                    }));
                    CourseBLL.UpdateCourseTypeFalse();
                }
            }
            catch
            {

                // Any failure, such as a bad FileDate or a non-element child, deactivates the
                // course, names the last file tried in Isfile.txt and shows a message box from
                // this background thread.
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                this.Invoke(new EventHandler(delegate
                {
                    lblDisk.Text = "无";
                }));
                CourseBLL.UpdateCourseTypeFalse();
                string path = Application.StartupPath + "\\Isfile.txt";
                byte[] bt = System.Text.Encoding.UTF8.GetBytes(FileUrlto + " 已损坏");
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(bt, 0, bt.Length);
                    fs.Dispose();
                    fs.Close();
                }
                MessageBox.Show("课件内的文件已损坏,请更换后再使用", "系统消息");
            }
        }

        /// <summary>
        /// 时间异常提示
        /// </summary>
        private void IsFileDate()
        {
            try
            {
                // Walks the same list but skips ActivationCourse.txt. It flags the first file
                // created outside one fixed window, unless that time also falls inside a second
                // fixed range. A flag or any exception deactivates the course without writing
                // Isfile.txt.
                bool IsShow = false;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetActivationXml(path));
                XmlNodeList nodeList = doc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlElement xe = (XmlElement)nodeList[i];
                    CDFile cdFile = new CDFile();
                    cdFile.FileUrl = xe.GetAttribute("FileUrl");
                    cdFile.FileType = xe.GetAttribute("FileType");
                    cdFile.FileDate = xe.GetAttribute("FileDate");

                    if (cdFile.FileUrl != "ActivationCourse.txt")
                    {
                        FileInfo f = new FileInfo(Mydrives + cdFile.FileUrl);
                        if (Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2013-09-30 00:00:00") || Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2013-08-01 00:00:00"))
                        {
                            IsShow = true;
                        }

                        // Runs after the first check, so a time inside this range clears a flag
                        // the first check set for the same file.
                        if (Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2002-01-01 00:00:00") && Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2004-01-01 00:00:00"))
                        {
                            IsShow = false;
                        }

                        if (IsShow)
                        {
                            break;
                        }
                    }
                }
                if (IsShow)
                {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    this.Invoke(new EventHandler(delegate
                    {
                        lblDisk.Text = "无";
                    }));
                    CourseBLL.UpdateCourseTypeFalse();
                }
            }
            catch
            {
                // Failure deactivates the course with no log and no message.
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                this.Invoke(new EventHandler(delegate
                {
                    lblDisk.Text = "无";
                }));
                CourseBLL.UpdateCourseTypeFalse();
            }
        }
        private void IsFileDateTo()
        {
            try
            {
                // Same walk without skipping any file: the first file created outside a fixed
                // window is named in Isfile.txt and deactivates the course.
                bool IsShow = false;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetActivationXml(path));
                XmlNodeList nodeList = doc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;
                for (int i = 0; i < nodeList.Count; i++)
                {
                    XmlElement xe = (XmlElement)nodeList[i];
                    CDFile cdFile = new CDFile();
                    cdFile.FileUrl = xe.GetAttribute("FileUrl");
                    cdFile.FileType = xe.GetAttribute("FileType");
                    cdFile.FileDate = xe.GetAttribute("FileDate");
                    FileInfo f = new FileInfo(Mydrives + cdFile.FileUrl);
                    // A malformed FileDate throws here and sends the method to the catch path.
                    DateTime Createtime = Convert.ToDateTime(xe.GetAttribute("FileDate").ToString());
                    if (Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2013-09-30 00:00:00") || Convert.ToDateTime(f.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2013-08-31 00:00:00"))
                    {
                        string path = Application.StartupPath + "\\Isfile.txt";
                        byte[] bt = System.Text.Encoding.UTF8.GetBytes(cdFile.FileUrl);
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                        {
                            fs.Write(bt, 0, bt.Length);
                            fs.Dispose();
                            fs.Close();
                        }
                        IsShow = true;
                        break;
                    }
                }
                if (IsShow)
                {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    this.Invoke(new EventHandler(delegate
                    {
                        lblDisk.Text = "无";
                    }));
                    CourseBLL.UpdateCourseTypeFalse();
                }
            }
            catch
            {
                // As in IsFileDate, failure deactivates the course without writing a file or
                // showing a message.
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                this.Invoke(new EventHandler(delegate
                {
                    lblDisk.Text = "无";
                }));
                CourseBLL.UpdateCourseTypeFalse();
            }
        }
        private void timerBottom_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 2000 ms once Load enables the timer, so handlers can
            // touch controls directly.
            if (this.isUpdate)
            {
                // Cleared before raising: several sets within one interval collapse into one
                // raise, and a set made during the handler is seen on the next tick.
                this.isUpdate = false;
                if (getUserHome_Click != null)
                {
                    getUserHome_Click(sender, e);
                }
            }
        }

        private void UserBottomControl_MouseEnter(object sender, EventArgs e)
        {
            // Any pointer entering the bar resets the cursor and sets the static IsWheel flag on
            // UserCourseCatalogControl.
            this.Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = true;
        }

        private void UserBottomControl_MouseClick(object sender, MouseEventArgs e)
        {
            // The designer wires the bar, lblUpgrade, lblTitle, lblDisk, pbHttp and pbCD to this
            // handler, so the sender identifies which part was clicked; lblOr and pictureBox1 are
            // not wired here.
            if (userBottomClick != null)
            {
                userBottomClick(sender, e);
            }
        }

        private void UserBottomControl_SizeChanged(object sender, EventArgs e)
        {
            // Same centring as the constructor, run on every resize so the pair follows the new
            // width; a width under 260 gives a negative x.
            int location = (this.Width - 260) / 2;
            lblTitle.Location = new Point(location, 5);
            lblDisk.Location = new Point(location + 85, 5);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Reachable only after Load has revealed pictureBox1. It builds a new FormPage and
            // calls ZenretroVersion_ on that instance, not on the bar's parent.
            FormPage f = new FormPage();
            f.ZenretroVersion_();
        }

    }
}
