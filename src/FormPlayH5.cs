/*
 * Plays a course in a borderless, maximized window that can host a CefSharp Chromium browser
 * inside a WinForms ElementHost, framed by black side panels and a row of custom calculator, pen,
 * minimize, maximize and exit buttons at the top right. The constructor initializes CEF once per
 * process and picks the restored window size from the course ID; FormPlay_Load then sets the panel
 * widths, places the buttons and, only for play types other than PlayType.Course, creates the
 * browser and points it at CoursePlay. For play type 1, a background thread polls the shared
 * UserBottomControl.strs. When the disc entry stops matching the course, it marshals to the UI
 * thread, shows a message and closes the form. asfPlay_FlashCall parses XML invoke requests and
 * dispatches them by name to open files or links, save or read text files, copy course files, or
 * raise isClose, which timer1 turns into a Close on the UI thread. FormClosing stops the polling
 * loop and disposes the browser and its host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.IO;
using System.Text;
using ZalneRia.Model;
using ZalneRia.Business;
using ZalneRia.Properties;
using System.Drawing;


namespace ZalneRia
{
    public class FormPlayH5 : Form
    {
        /// <summary>
        /// Loop guard for GetCDPlay: the thread sets it false on start and true when it decides to
        /// close, and FormPlay_FormClosing sets it true so the loop exits after its current sleep.
        /// </summary>
        public bool bPlay = false;


        /// <summary>
        /// Captured once in FormPlay_Load as the moment playback began.
        /// </summary>
        private DateTime beginTime;
        /// <summary>
        /// 课程模块
        /// </summary>
        private ZalneRia.Model.CourseModel courseModel;
        /// <summary>
        /// 课件播放线程
        /// </summary>
        private Thread thrPlay;
        /// <summary>
        /// 答案内容
        /// </summary>
        private string recordsContent;
        /// <summary>
        /// 课件浏览器
        /// </summary>
        private CefSharp.Wpf.ChromiumWebBrowser chromiumclient;
        public static string path = "";//文件加载地址

        /// <summary>
        /// These picture boxes exist from construction, but FormPlay_Load is the only place that
        /// sizes them, wires their events and adds them to Controls, and it does that only when
        /// CoursePlay is non-null.
        /// </summary>
        PictureBox pbMin = new PictureBox();
        PictureBox pbMax = new PictureBox();
        PictureBox pbExit = new PictureBox();
        PictureBox pbCap = new PictureBox();
        PictureBox pbCalc = new PictureBox();
        PictureBox pbTime = new PictureBox();
        /// <summary>
        /// lblTime is the label SetTime rewrites every second to make the colon blink.
        /// </summary>
        Label lblTime = new Label();
        Label lblWeek = new Label();

        /// <summary>
        /// 默认窗体宽度
        /// </summary>
        public static int NormalWidth = 800;
        /// <summary>
        /// 默认窗体高度
        /// </summary>
        public static int NormalHeight = 600;
        /// <summary>
        /// 最大窗体宽度
        /// </summary>
        public static int MaxWidth = Screen.PrimaryScreen.Bounds.Width;
        /// <summary>
        /// 最大窗体高度
        /// </summary>
        public static int MaxHeight = Screen.PrimaryScreen.Bounds.Height;
        /// <summary>
        /// Overwritten by the constructor argument; FormPlay_Load compares it against
        /// PlayType.Course to choose the layout and against the literal 1 to decide whether to
        /// start disc polling.
        /// </summary>
        private int playType = 1;
        /// <summary>
        /// Raised by FormClose from the Flash call handler and polled by timer1_Tick, so the actual
        /// Close happens in a timer tick rather than inside the call that requested it.
        /// </summary>
        private bool isClose = false;

        #region 第三方 Flash OCX加载处理

        #region win32 api
        /// <summary>
        /// This overload marshals a FlaWndProc delegate as a native function pointer, so the
        /// delegate must stay referenced (see Wpr) for as long as native code may call it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, FlaWndProc wndProc);

        /// <summary>
        /// Forwards a message to a previously installed window procedure; FlashWndProc uses it for
        /// every message it does not handle itself.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CallWindowProc(IntPtr wndProc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        #endregion

        /// <summary>
        /// 窗口过程索引
        /// </summary>
        private const int GWL_WNDPROC = -4;
        /// <summary>
        /// 自定义鼠标右键事件委托
        /// </summary>
        public delegate IntPtr FlaWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// 原窗口过程
        /// </summary>
        private IntPtr OldWndProc = IntPtr.Zero;
        /// <summary>
        /// Holds the delegate built in FormPlay_Load so the garbage collector cannot reclaim it
        /// while a native window might still call through it.
        /// </summary>
        private FlaWndProc Wpr = null;
        /// <summary>
        /// 自定义窗体消息事件
        /// </summary>
        /// <param name="hWnd">窗体句柄</param>
        /// <param name="msg">消息</param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        private IntPtr FlashWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            //intercept right mouse button
            if (msg == 0x0204)
            {
                //Get the X and Y coordinates from lParam
                short x = (short)(int)lParam;
                // A mouse message packs X in the low 16 bits of lParam and Y in the high 16 bits;
                // casting each to short keeps negative coordinates signed. For example, lParam
                // 0x00C80064 gives x = 100 and y = 200.
                short y = (short)((int)lParam >> 16);
                //Create a point from x and y
                Point p = new Point(x, y);
                // Shows the about menu at the click point, and returning zero stops the
                // right-click from reaching the original window procedure.
                cmsPlay.Show(p);
                return IntPtr.Zero;
            }
            else
            {
                // Every message other than the right-button press goes to OldWndProc unchanged.
                return CallWindowProc(OldWndProc, hWnd, msg, wParam, lParam);
            }
        }

        #endregion




        /// <summary>
        /// 构造函数 课程模块
        /// </summary>
        /// <param name="model">课程模块</param>
        /// <param name="_playType">播放类型，1正常播放，2导入播放表示</param>
        public FormPlayH5(CourseModel model, int _playType)
        {

            // Must run first, because the Size assignment at the end of the constructor and
            // everything in FormPlay_Load depend on the designer-created controls.
            InitializeComponent();

            CefSharp.CefSettings settings = new CefSharp.CefSettings();
            // Lets pages loaded from file paths reach resources of other origins without
            // same-origin blocking.
            settings.CefCommandLineArgs["disable-web-security"] = "1";
            if (!CefSharp.Cef.IsInitialized)
            {
                // Cef.Initialize may run only once per process, so a second form reuses the first
                // initialization, and its own settings object is then discarded.
                CefSharp.Cef.Initialize(settings);
            }

            courseModel = model;//课程对象
            playType = _playType;//播放类型

            #region 窗口是800*600 还是1024*768
            // The listed course IDs get a 1024x768 restored size and every other ID gets 800x600.
            // NormalWidth and NormalHeight are static, so the most recently constructed form
            // decides the value for all instances.
            if ("1102a".Equals(model.CourseID) || "1102b".Equals(model.CourseID) || "1202a".Equals(model.CourseID) || "1202b".Equals(model.CourseID)
                || "1302a".Equals(model.CourseID) || "1302b".Equals(model.CourseID)
                || "1203a".Equals(model.CourseID) || "1203b".Equals(model.CourseID) || "1303a".Equals(model.CourseID) || "1303b".Equals(model.CourseID)
                || "1302a".Equals(model.CourseID) || "1302b".Equals(model.CourseID) || "2102a".Equals(model.CourseID) || "2102b".Equals(model.CourseID)
                || "2202a".Equals(model.CourseID) || "2202b".Equals(model.CourseID) || "2302a".Equals(model.CourseID) || "2302b".Equals(model.CourseID)
                )
            {
                NormalWidth = 1024;
                NormalHeight = 768;

            }
            else
            {
                NormalWidth = 800;
                NormalHeight = 600;
            }

            // This is the restored size only; FormPlay_Load maximizes the window straight
            // afterwards.
            this.Size = new Size(NormalWidth, NormalHeight);//设置窗体大小
            #endregion
        }

        /// <summary>
        /// 窗体加载时触发
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">触发的事件</param>
        private void FormPlay_Load(object sender, EventArgs e)
        {

            // Any exception in the load sequence, including a null or empty CourseID in the
            // Substring calls, ends in the catch, which closes the form.
            try
            {
                // IDs starting with "6" show only the course name; others append an asterisk and
                // the version, so name "A" with version "V2" becomes "A*V2".
                if (courseModel.CourseID.Substring(0, 1) == "6")
                {
                    tsmiCourseName.Text = courseModel.CourseName;
                }
                else
                {
                    tsmiCourseName.Text = courseModel.CourseName + "*" + courseModel.CourseVersion;
                }

                //自定义窗体消息事件
                Wpr = new FlaWndProc(FlashWndProc);

                // Opens maximized, so the side panel and button math below uses the primary screen
                // size (MaxWidth, MaxHeight) rather than the form size.
                this.WindowState = FormWindowState.Maximized;//打开窗体时默认最大化

                beginTime = System.DateTime.Now;//记录当前时间，用于计算播放时长

                // A course without a CoursePlay path gets no layout and is closed.
                if (courseModel.CoursePlay != null)
                {
                    #region 窗口左右两侧的黑色面板宽度计算
                    // Screens 800 pixels wide or narrower leave no room for the black side bars.
                    if (MaxWidth <= 800)
                    {
                        panelLeft.Width = 0;
                        panelRight.Width = 0;
                    }
                    else
                    {
                        #region 使屏幕水平居中
                        if ("1102a".Equals(courseModel.CourseID) || "1202a".Equals(courseModel.CourseID) || "1302a".Equals(courseModel.CourseID)
                            || "1102b".Equals(courseModel.CourseID) || "1202b".Equals(courseModel.CourseID) || "1302b".Equals(courseModel.CourseID) || "1103a".Equals(courseModel.CourseID)
                            || "1203a".Equals(courseModel.CourseID) || "1303a".Equals(courseModel.CourseID)
                            )
                        {
                            // The listed IDs are framed at 16:9. The height is divided by 9 before
                            // multiplying, so integer truncation applies: on 2560x1080, 1080/9*16
                            // = 1920 and each side panel is (2560-1920)/2 = 320, while a 1920x1080
                            // screen gives 0.
                            int csWidth = (MaxWidth - MaxHeight / 9 * 16) / 2;
                            panelLeft.Width = csWidth;
                            panelRight.Width = csWidth;
                        }
                        else
                        {
                            // Other courses are framed at 4:3: on 1920x1080, 1080/6*8 = 1440 and
                            // each panel is (1920-1440)/2 = 240. panelLeft is docked left, but
                            // panelRight is not docked, so its height and its position against the
                            // right edge must be set by hand.
                            int csWidth = (MaxWidth - MaxHeight / 6 * 8) / 2;
                            panelLeft.Width = csWidth;
                            panelRight.Width = csWidth;

                            panelRight.Height = MaxHeight;
                            panelRight.Location = new Point(MaxWidth - csWidth, 0);
                        }
                        #endregion
                    }
                    #endregion


                    #region 设置窗口右侧
                    //计算器
                    this.pbCalc.Cursor = Cursors.Hand;
                    this.pbCalc.BackColor = Color.Red;
                    this.pbCalc.Size = new Size(21, 18);
                    // Each button sits a fixed distance left of panelRight's inner edge (112, 91,
                    // 69, 47 and 24 pixels), giving the order calculator, pen, minimize, maximize,
                    // exit. With a 1920 screen and a 240 panel, the calculator sits at x = 1568.
                    this.pbCalc.Location = new Point(MaxWidth - panelRight.Width - 112, 0);
                    this.pbCalc.BackgroundImage = global::ZalneRia.Properties.Resources.playCalc;

                    this.pbCalc.MouseEnter += new EventHandler(this.pbCalc_MouseEnter);
                    this.pbCalc.MouseLeave += new EventHandler(this.pbCalc_MouseLeave);
                    this.pbCalc.Click += new EventHandler(this.pbCalc_Click);
                    this.toolTipSet.SetToolTip(this.pbCalc, "计算器");


                    //画笔
                    this.pbCap.Cursor = Cursors.Hand;
                    this.pbCap.BackColor = Color.Red;
                    this.pbCap.Size = new Size(22, 18);
                    this.pbCap.Location = new Point(MaxWidth - panelRight.Width - 91, 0);
                    this.pbCap.BackgroundImage = global::ZalneRia.Properties.Resources.playCap;

                    this.pbCap.MouseEnter += new EventHandler(this.pbCap_MouseEnter);
                    this.pbCap.MouseLeave += new EventHandler(this.pbCap_MouseLeave);
                    this.pbCap.Click += new EventHandler(this.pbCap_Click);
                    this.toolTipSet.SetToolTip(this.pbCap, "画笔");

                    this.pbMin.Cursor = Cursors.Hand;
                    this.pbMin.BackColor = Color.Transparent;
                    this.pbMin.Size = new Size(22, 18);
                    this.pbMin.Location = new Point(MaxWidth - panelRight.Width - 69, 0);
                    this.pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.playMin;
                    this.pbMin.MouseEnter += new EventHandler(this.pbMin_MouseEnter);
                    this.pbMin.MouseLeave += new EventHandler(this.pbMin_MouseLeave);
                    this.pbMin.Click += new EventHandler(this.pbMin_Click);
                    this.toolTipSet.SetToolTip(this.pbMin, "最小化");

                    this.pbMax.Cursor = Cursors.Hand;
                    this.pbMax.BackColor = Color.Transparent;
                    this.pbMax.Size = new Size(23, 18);
                    this.pbMax.Location = new Point(MaxWidth - panelRight.Width - 47, 0);
                    this.pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playMax;
                    this.pbMax.MouseEnter += new EventHandler(this.pbMax_MouseEnter);
                    this.pbMax.MouseLeave += new EventHandler(this.pbMax_MouseLeave);
                    this.pbMax.Click += new EventHandler(this.pbMax_Click);
                    this.toolTipSet.SetToolTip(this.pbMax, "窗体还原");

                    this.pbExit.Cursor = Cursors.Hand;
                    this.pbExit.BackColor = Color.Transparent;
                    this.pbExit.Size = new Size(23, 18);
                    this.pbExit.Location = new Point(MaxWidth - panelRight.Width - 24, 0);
                    this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExit;
                    this.pbExit.MouseEnter += new EventHandler(this.pbExit_MouseEnter);
                    this.pbExit.MouseLeave += new EventHandler(this.pbExit_MouseLeave);
                    this.pbExit.Click += new EventHandler(this.pbExit_Click);
                    this.toolTipSet.SetToolTip(this.pbExit, "退出");

                    // In course mode, only the buttons are added and the side panels stay visible;
                    // no browser is created on this path.
                    if (playType == (int)PlayType.Course)
                    {                        
                        this.Controls.Add(this.pbCalc);
                        this.Controls.Add(this.pbCap);
                        this.Controls.Add(this.pbMin);
                        this.Controls.Add(this.pbMax);
                        this.Controls.Add(this.pbExit);
                    }
                    else
                    {
                        // The other play types drop the letterbox panels so the browser fills the
                        // window.
                        this.panelLeft.Visible = false;
                        this.panelRight.Visible = false;
                        chromiumclient = new CefSharp.Wpf.ChromiumWebBrowser();
                        // The verbatim @"\\" is two backslash characters, so only doubled
                        // backslashes become slashes; single backslashes are left as they are.
                        chromiumclient.Address = courseModel.CoursePlay.Replace(@"\\", "/");
                        elementHost1.Child = chromiumclient;
                        
                        this.Controls.Add(this.pbCalc);
                        this.Controls.Add(this.pbCap);
                        this.Controls.Add(this.pbMin);
                        this.Controls.Add(this.pbMax);
                        this.Controls.Add(this.pbExit);

                        // Controls added after elementHost1 sit behind it in the z-order, so each
                        // button is brought to the front to stay visible over the browser.
                        this.pbCalc.BringToFront();
                        this.pbCap.BringToFront();
                        this.pbMin.BringToFront();
                        this.pbMax.BringToFront();
                        this.pbExit.BringToFront();
                                             
                    }
                    #endregion
                }
                else
                {
                    this.Close();
                }


                // Disc polling runs only for play type 1. It runs on a background thread so it
                // cannot keep the process alive on its own.
                if (playType == 1)
                {
                    //判断盘是否存在线程
                    thrPlay = new Thread(new ThreadStart(GetCDPlay));
                    thrPlay.IsBackground = true;
                    thrPlay.Start();
                }
            }
            catch
            {
                this.Close();
            }
        }
        #region 当前时间和窗口最大化，最小化代码
        /// <summary>
        /// 获取星期
        /// </summary>
        /// <returns>星期几</returns>
        private string GetWeek()
        {
            // Maps the culture-independent DayOfWeek enum name to a short Chinese weekday label;
            // any unmatched value yields an empty string.
            string str = "";
            switch (System.DateTime.Now.DayOfWeek.ToString())
            {
                case "Sunday":
                    str = "周日";
                    break;
                case "Monday":
                    str = "周一";
                    break;
                case "Tuesday":
                    str = "周二";
                    break;
                case "Wednesday":
                    str = "周三";
                    break;
                case "Thursday":
                    str = "周四";
                    break;
                case "Friday":
                    str = "周五";
                    break;
                case "Saturday":
                    str = "周六";
                    break;
            }
            return str;
        }
        /// <summary>
        /// 冒号闪烁
        /// </summary>
        private void SetTime()
        {
            // Never returns, sleeping one second between the "HH:mm" and "HH mm" forms so the
            // colon blinks; running it on the UI thread would freeze the form.
            while (true)
            {
                this.lblTime.Text = System.DateTime.Now.ToString("HH:mm");
                Thread.Sleep(1000);
                this.lblTime.Text = System.DateTime.Now.ToString("HH mm");
                Thread.Sleep(1000);
            }
        }



        #region 画笔
        private void pbCap_MouseEnter(object sender, EventArgs e)
        {
            // Swaps in the highlighted pen image while the cursor is over the button; MouseLeave
            // restores the plain image.
            pbCap.BackgroundImage = global::ZalneRia.Properties.Resources.playCapEnter;
        }



        private void pbCap_MouseLeave(object sender, EventArgs e)
        {
            pbCap.BackgroundImage = global::ZalneRia.Properties.Resources.playCap;
        }

        private void pbCap_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the helper tool from the playHelp folder under the application directory;
                // a missing file or any launch error is silently ignored.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\playHelp\\Cap.exe");
            }
            catch
            {
                
            }
        }
        #endregion

        #region 计算器
        private void pbCalc_MouseEnter(object sender, EventArgs e)
        {
            pbCalc.BackgroundImage = global::ZalneRia.Properties.Resources.playCalcEnter;
        }

        private void pbCalc_MouseLeave(object sender, EventArgs e)
        {
            this.pbCalc.BackgroundImage = global::ZalneRia.Properties.Resources.playCalc;
        }

        private void pbCalc_Click(object sender, EventArgs e)
        {
            try
            {
                // Launched by name, so the shell resolves it through the normal search path;
                // failures are ignored.
                System.Diagnostics.Process.Start("Calc.exe");
            }
            catch
            {
                
            }
        }
        #endregion

        #region  鼠标进入
        /// <summary>
        /// 鼠标进入最小化按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbMin_MouseEnter(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.playMinEnter;
        }
        /// <summary>
        /// 鼠标进入最大化按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbMax_MouseEnter(object sender, EventArgs e)
        {
            // The hover image depends on the current window state, so it matches what a click on
            // the button would do.
            if (WindowState== System.Windows.Forms.FormWindowState.Normal)
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playNormalEnter;
            else
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playMaxEnter;
        }
        #endregion

        #region 鼠标移出
        /// <summary>
        /// 鼠标移出最小化按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbMin_MouseLeave(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.playMin;
        }
        /// <summary>
        /// 鼠标移出最大化按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbMax_MouseLeave(object sender, EventArgs e)
        {
            if (WindowState == System.Windows.Forms.FormWindowState.Normal)
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playNormal;
            else
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playMax;
        }
        /// <summary>
        /// 鼠标进入退出按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExitEnter;
        }


        /// <summary>
        /// 鼠标移出退出按钮
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExit;
        }
        #endregion

        #region 点击时触发
        /// <summary>
        /// 点击最小化按钮时触发
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbMin_Click(object sender, EventArgs e)
        {
            
            // Only minimizes; restoring is left to the taskbar, since the form has no border or
            // system buttons.
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 点击最大化按钮时触发
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void pbMax_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal. The tooltip is set to describe what the next
            // click will do, not the current state.
            if (WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                this.toolTipSet.SetToolTip(this.pbMax, "窗体还原");
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.toolTipSet.SetToolTip(this.pbMax, "最大化");
                this.WindowState = FormWindowState.Normal;

                // Centers the restored window on the primary screen: an 800x600 window on a
                // 1920x1080 screen lands at (560, 240).
                this.Location = new Point((MaxWidth  - this.Width) / 2, (MaxHeight - this.Height) / 2);
            }

            #region 窗口左右两侧的黑色面板宽度计算
            // This repeats the panel calculation from FormPlay_Load, now using the width after the
            // state change, so an 800-wide restored window loses its side bars.
            if (this.Width <= 800)
            {
                panelLeft.Width = 0;
                panelRight.Width = 0;
            }
            else
            {
                #region 使屏幕水平居中
                if ("1102a".Equals(courseModel.CourseID) || "1202a".Equals(courseModel.CourseID) || "1302a".Equals(courseModel.CourseID)
                            || "1102b".Equals(courseModel.CourseID) || "1202b".Equals(courseModel.CourseID) || "1302b".Equals(courseModel.CourseID) || "1103a".Equals(courseModel.CourseID)
                            || "1203a".Equals(courseModel.CourseID) || "1303a".Equals(courseModel.CourseID)
                            )
                {
                    // This branch still uses the screen size, even after restoring, so its panel
                    // width matches the maximized layout.
                    int csWidth = (MaxWidth - MaxHeight / 9 * 16) / 2;
                    panelLeft.Width = csWidth;
                    panelRight.Width = csWidth;
                }
                else
                {
                    // Uses the form's own size here: a 1024x768 restored window gives 768/6*8 =
                    // 1024 and panels of width 0.
                    int csWidth = (this.Width - this.Height / 6 * 8) / 2;
                    panelLeft.Width = csWidth;
                    panelRight.Width = csWidth;

                    panelRight.Height = MaxHeight;
                    panelRight.Location = new Point(this.Width - csWidth, 0);
                }
                #endregion
            }

            // Moves the buttons to the same offsets as in FormPlay_Load, now measured from the
            // current form width.
            this.pbCalc.Location = new Point(this.Width - panelRight.Width - 112, 0);
            this.pbCap.Location = new Point(this.Width - panelRight.Width - 91, 0);
            this.pbMin.Location = new Point(this.Width - panelRight.Width - 69, 0);
            this.pbMax.Location = new Point(this.Width - panelRight.Width - 47, 0);
            this.pbExit.Location = new Point(this.Width - panelRight.Width - 24, 0);
            #endregion
        }
        #endregion

        #endregion

        #region Flash调用C#的方法 - callee

        /// <summary>
        /// Flash call C#
        /// </summary>
        /// <returns>"aaa"</returns>
        private string flashCallCSharp()
        {
            // Replies to the caller by invoking cSharpCallFlash2 with the string "true"; the
            // dispatcher ignores the fixed "aaa" return value.
            FlashCallFunction("cSharpCallFlash2", new object[] { "true" });            
            return "aaa";
        }

        #endregion

        #region Flash调用C#方法的消息处理

        private void asfPlay_FlashCall(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_FlashCallEvent e)
        {            
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(e.request);
            ArrayList args = new ArrayList();
            // The root element must be named invoke; its name attribute selects the case below.
            string functionName = ((XmlElement)doc.SelectSingleNode("invoke")).GetAttribute("name");
            XmlNodeList nodes = doc.GetElementsByTagName("arguments").Item(0).ChildNodes;
            // Only InnerText is kept, so every argument arrives as a string, and tags with no
            // text, such as <true/> or <null/>, become empty strings.
            foreach (XmlNode node in nodes)
            {
                XmlElement element = (XmlElement)node;
                args.Add(element.InnerText);
            }
            // Unknown function names match no case and are ignored.
            switch (functionName)
            {
                case "OpenFlashFiles":
                    {
                        if (-1 == args[0].ToString().IndexOf("http://"))
                        {
                            // For course IDs with prefix 14, 15, 16, 17 or 24, the file sits
                            // inside a folder named after this form's CourseID; the prefix is read
                            // from UserBottomControl.courseModel, not from this form's own model.
                            string fileUrl = "file://////" + UserBottomControl.drives;

                            if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "14")
                            {
                                fileUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "15")//初中语文
                            {
                                fileUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "16")//初中数学
                            {
                                fileUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "17")//初中英语
                            {
                                fileUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "24")
                            {
                                fileUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else
                            {
                                fileUrl += args[0].ToString();
                            }

                            fileUrl = fileUrl.Replace("\\", "/").Replace("//", "/");

                            // The root is built the same way and given a trailing slash so
                            // IsBaseOf compares against the drive folder itself.
                            string root = ("file://////" + UserBottomControl.drives).Replace("\\", "/").Replace("//", "/");
                            if (!root.EndsWith("/"))
                            {
                                root += "/";
                            }
                            Uri rootUri;
                            Uri target;
                            // The file opens only if both strings parse as absolute URIs, the
                            // target uses the file scheme and it resolves under the root; anything
                            // that resolves elsewhere is dropped without a message.
                            if (Uri.TryCreate(root, UriKind.Absolute, out rootUri)
                                && Uri.TryCreate(fileUrl, UriKind.Absolute, out target)
                                && target.IsFile
                                && rootUri.IsBaseOf(target))
                            {
                                System.Diagnostics.Process.Start(fileUrl);
                            }
                        }
                        else
                        {
                            // A link must parse as an absolute URI with exactly the http scheme;
                            // https or other schemes are not opened.
                            string link = args[0].ToString().Trim();
                            Uri linkUri;
                            if (Uri.TryCreate(link, UriKind.Absolute, out linkUri)
                                && linkUri.Scheme == Uri.UriSchemeHttp)
                            {
                                System.Diagnostics.Process.Start(linkUri.AbsoluteUri);
                            }
                        }
                        break;
                    }
                case "FlashSaveFile":
                    {
                        try
                        {
                            // The dialog filter and default name are reset each time because
                            // sfdFiles is shared with GetFlashFiles.
                            sfdFiles.FileName = "myFile";
                            sfdFiles.Filter = "记事本文件(*.txt)|*.txt";
                            DialogResult res = sfdFiles.ShowDialog();
                            if (res == DialogResult.OK)
                            {
                                //保存
                                Byte[] contentsToWrite = Encoding.UTF8.GetBytes(args[0].ToString()); 
                                // FileMode.Create truncates any existing file.
                                // Encoding.UTF8.GetBytes writes no byte order mark.
                                using (FileStream fs = new FileStream(sfdFiles.FileName, FileMode.Create, FileAccess.Write))
                                {
                                    fs.Write(contentsToWrite, 0, contentsToWrite.Length);
                                    fs.Dispose();
                                    fs.Close();
                                }
                            }
                        }
                        catch
                        {
                            FormMessage msg = new FormMessage("保存失败！", "确定", "", (int)ActionResult.Yes, false);
                            msg.ShowDialog();
                        }
                        break;
                    }
                case "FlashWriteFile":
                    {
                        try
                        {
                            // args[0] is a name relative to the data folder, with ".txt" appended.
                            // FormPlaySwf.IsInsideFolder gates the path, and a rejection throws
                            // into the failure message below.
                            string filePath = Application.StartupPath + "\\data\\" + args[0].ToString() + ".txt";
                            if (!FormPlaySwf.IsInsideFolder(Application.StartupPath + "\\data", filePath))
                            {
                                throw new UnauthorizedAccessException();
                            }
                            FileInfo info = new FileInfo(filePath);
                            // Strips the file name to get its directory, so a name like "sub/note"
                            // creates the sub folder under data on first write.
                            filePath = filePath.Replace(info.Name, "");
                            if (!Directory.Exists(filePath))
                            {
                                Directory.CreateDirectory(filePath);
                            }
                            filePath += info.Name;
                            // args[1] holds the text; a request with only one argument throws here
                            // and shows the failure message.
                            Byte[] contentsToWrite = Encoding.UTF8.GetBytes(args[1].ToString());
                            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                            {
                                fs.Write(contentsToWrite, 0, contentsToWrite.Length);
                                fs.Dispose();
                                fs.Close();
                            }
                            // The success message is modal, so the handler does not return until
                            // the user dismisses it.
                            FormMessage msg = new FormMessage("保存成功！", "确定", "", (int)ActionResult.Yes, false);
                            msg.ShowDialog();
                        }
                        catch
                        {
                            FormMessage msg = new FormMessage("保存失败！", "确定", "", (int)ActionResult.Yes, false);
                            msg.ShowDialog();
                        }
                        break;
                    }
                case "FlashReadFile":
                    {
                        try
                        {
                            string res = "";
                            // Uses the same data-folder naming and containment rule as
                            // FlashWriteFile, so files written by name can be read back by name.
                            string filePath = Application.StartupPath + "\\data\\" + args[0].ToString() + ".txt";
                            if (!FormPlaySwf.IsInsideFolder(Application.StartupPath + "\\data", filePath))
                            {
                                throw new UnauthorizedAccessException();
                            }

                            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                            {
                                byte[] bytes = new byte[fs.Length];
                                fs.Read(bytes, 0, bytes.Length); 
                                res= System.Text.Encoding.UTF8.GetString(bytes);
                                fs.Dispose();
                                fs.Close();
                            }

                            // The whole file is decoded as UTF-8 and returned through
                            // cSharpCallFlash; on any failure, including a missing file, the same
                            // callback gets an empty string instead.
                            FlashCallFunction("cSharpCallFlash", new object[] { res });
                        }
                        catch
                        {
                            FlashCallFunction("cSharpCallFlash", new object[] { "" });
                        }
                        break;
                    }
                case "FlashAlert":
                    {
                        // Accepted but does nothing, as do FlashOpenFlash, isReady and
                        // setSWFIsReady below.
                        break;
                    }
                case "flashClose":
                    {
                        // Only raises isClose; timer1_Tick performs the Close on its next tick.
                        FormClose();
                        break;
                    }
                case "GetFlashFiles":
                    {
                        GetFlashFiles(args[0].ToString());
                        break;
                    }
                case "FlashOpenFlash":
                    {
                        break;
                    }
                case "setLesson":
                    {
                        // Keeps the latest lesson answer payload in recordsContent, replacing any
                        // earlier value.
                        recordsContent = args[0].ToString();
                        break;
                    }
                case "flashCallCSharp":
                    {
                        flashCallCSharp();
                        break;
                    }
                case "isReady":
                    {
                        break;
                    }
                case "setSWFIsReady":
                    {
                        break;
                    }
                case "setStatus":
                    {
                        // Passing an empty array makes FlashCallFunction emit no arguments
                        // element. The result is compared against one literal XML string, and a
                        // match echoes its inner value to outputtttttt.
                        string resultStr = FlashCallFunction("getStatus", new object[] { });

                        if ("<string>11232</string>" == resultStr)
                        {
                            FlashCallFunction("outputtttttt", new object[] { "11232" });
                        }  
                        break;
                    }
                case "checkislogin":
                    {
                        // Delegates to checkislogin, whose body is empty.
                        checkislogin();
                        break;
                    }
            }
        }


        #endregion

        #region Flash中调用的方法
        /// <summary>
        /// 课件播放退出
        /// </summary>
        private void FormClose()
        {
            // Sets the flag only, leaving the Close to timer1_Tick.
            isClose = true;
        }

        /// <summary>
        /// 获取Flash文件
        /// </summary>
        /// <param name="fileUrl">文件目录</param>
        private void GetFlashFiles(string fileUrl)
        {
            try
            {
                // Offers archive filters first, and the default save name is the last segment of
                // the requested path.
                sfdFiles.Filter = "压缩文件(*.rar)|*.rar|压缩文件(*.zip)|*.zip|所有文件(*.*)|*.*;";// 设置文件类型   
                DirectoryInfo dir = new DirectoryInfo(fileUrl);
                sfdFiles.FileName = dir.Name;//设置默认文件名

                // The requested path is resolved against the folder containing CoursePlay, with
                // forward slashes turned into backslashes, and must stay inside that folder.
                fileUrl = Directory.GetParent(courseModel.CoursePlay).FullName + "\\" + fileUrl.Replace("/", "\\");
                if (!FormPlaySwf.IsInsideFolder(Directory.GetParent(courseModel.CoursePlay).FullName, fileUrl))
                {
                    throw new UnauthorizedAccessException();
                }
                DialogResult res = sfdFiles.ShowDialog();

                if (res == DialogResult.OK)
                {
                    // Overwrites an existing file at the chosen destination. Every failure,
                    // including a rejected path or a missing source, shows the same "paper is
                    // being updated, download later" message.
                    File.Copy(fileUrl, sfdFiles.FileName, true);
                }
            }
            catch
            {
                FormMessage msg = new FormMessage("试卷正在更新,请稍候下载!", "确定", "", (int)ActionResult.Yes, false);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// 检查是否登陆(Flash课件调用，来判断登录状态)
        /// </summary>
        private void checkislogin()
        {
        }
        #endregion

        #region 方法

        /// <summary>
        /// 调用Flash方法 有参数
        /// </summary>
        /// <param name="functionName">方法名称</param>
        /// <param name="arguments">参数</param>
        /// <returns></returns>
        private string FlashCallFunction(string functionName, params object[] arguments)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                XmlTextWriter writer = new XmlTextWriter(new StringWriter(sb));

                writer.WriteStartElement("invoke");
                writer.WriteAttributeString("name", functionName);
                writer.WriteAttributeString("returntype", "xml");

                // A null or empty argument list leaves out the arguments element entirely.
                if (arguments != null && arguments.Length > 0)
                {
                    writer.WriteStartElement("arguments");
                    foreach (object arg in arguments)
                    {
                        WriteElement(writer, arg);
                    }
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.Flush();
                writer.Close();

                return "";
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        /// <summary>
        /// 写入Flash回调用C#的数据
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        private void WriteElement(XmlTextWriter writer, object value)
        {
            // Maps a value to its XML tag: null becomes <null/>, a string becomes <string>, a bool
            // becomes <true/> or <false/>, and float, double, int or uint become <number> via
            // ToString. ArrayList and Hashtable recurse, and any other type, such as long or a
            // generic list, falls through to <null/>.
            try
            {
                if (value == null)
                {
                    writer.WriteStartElement("null");
                    writer.WriteEndElement();
                    return;
                }

                if (value is string)
                {
                    writer.WriteStartElement("string");
                    writer.WriteString(value.ToString());
                    writer.WriteEndElement();
                    return;
                }

                if (value is Boolean)
                {
                    writer.WriteStartElement((bool)value ? "true" : "false");
                    writer.WriteEndElement();
                    return;
                }

                if (value is float || value is double || value is int || value is uint)
                {
                    writer.WriteStartElement("number");
                    writer.WriteString(value.ToString());
                    writer.WriteEndElement();
                    return;
                }

                if (value is ArrayList)
                {
                    ArrayList list = value as ArrayList;
                    int count = list.Count;
                    writer.WriteStartElement("array");
                    // Array entries are keyed by index: ArrayList {"a", 2} becomes
                    // <array><property id="0"><string>a</string></property><property
                    // id="1"><number>2</number></property></array>.
                    for (int i = 0; i < count; i++)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("id", i.ToString());
                        WriteElement(writer, list[i]);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    return;
                }

                if (value is Hashtable)
                {
                    Hashtable map = value as Hashtable;
                    writer.WriteStartElement("object");
                    // Hashtable keys become the property ids via ToString, in the table's own
                    // enumeration order.
                    foreach (DictionaryEntry entry in map)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("id", entry.Key.ToString());
                        WriteElement(writer, entry.Value);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    return;
                }

                writer.WriteStartElement("null");
                writer.WriteEndElement();
            }
            catch
            {
            }
        }

        #endregion

        #region 拖动无边框窗体
        /// <summary>
        /// 鼠标按下时
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FormPlay_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores where the left button went down, in the coordinates of whichever control
            // raised the event (the form or either side panel).
            if (e.Button == MouseButtons.Left)
            {
                this.p = new Point(e.X, e.Y);
            }
        }
        /// <summary>
        /// 鼠标移动时
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FormPlay_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Shifts the form by how far the cursor moved from the press point. The control
                // moves with the form, so the offset stays constant and the form follows the
                // cursor.
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }
        /// <summary>
        /// 鼠标放开时
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FormPlay_MouseUp(object sender, MouseEventArgs e)
        {
            this.Left += e.X - p.X;
            this.Top += e.Y - p.Y;
        }
        /// <summary>
        /// The press point set by FormPlay_MouseDown and read by the move and release handlers.
        /// </summary>
        private Point p;

        /// <summary>
        /// 窗体按下Esc键时关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void asfPlay_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Escape closes the form here; the designer also sets btnExit as CancelButton, which
            // closes it through btnExit_Click.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion



        #region 右上角关闭按钮单击关闭窗体
        /// <summary>
        /// Closing runs FormPlay_FormClosing, which stops polling and releases the browser.
        /// </summary>
        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 点击退出按钮时触发
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // btnExit sits at (-24, -24) inside panelRight, out of view; it exists as the form's
            // CancelButton.
            this.Close();
        }
        #endregion

        #region 动态查看管理盘是否拔出，拔出强制关闭
        /// <summary>
        /// Lets the polling thread run a dialog method on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void ShowHandle();

        private ShowHandle myShow;

        /// <summary>
        /// Brings the form forward, asks the user to insert the course disc in a modal message,
        /// then closes the form once it is dismissed.
        /// </summary>
        private void ShowCDFrom()
        {

            Activate();
            FormMessage message = new FormMessage("请插入星辰学习盘!", "确定", "", 1, false);
            message.ShowDialog();
            this.Close();
        }

        private void ShowWebFrom()
        {

            Activate();
            FormMessage message = new FormMessage("网络连接失败!", "确定", "", (int)ActionResult.Yes, false);
            message.ShowDialog();
            this.Close();
        }

        private void ShowLoginFrom()
        {
            Activate();
            FormMessage message = new FormMessage("用户已在其它位置登录!", "确定", "", (int)ActionResult.Yes, false);
            message.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// 检查盘是否存在线程
        /// </summary>
        private  void GetCDPlay()
        {
            // Each pass sleeps 2 seconds, then inspects strs[0]. An accepted disc adds a further
            // 10-second sleep, so a healthy cycle takes about 12 seconds. A null array, a null
            // first entry or any exception counts as a missing disc.
            bPlay = false;

            while (!bPlay)
            {
                System.Threading.Thread.Sleep(2000);//默认休眠2秒中

                bool bClose = false;
                try
                {
                    if ((UserBottomControl.strs != null) && (UserBottomControl.strs[0] != null))
                    {
                        // An exact match between the first entry and CourseID always keeps
                        // playing.
                        if ((UserBottomControl.strs[0].ToString() == courseModel.CourseID))//如果根目录检查到该课程所在盘存在，则不做任何操作
                        {
                            bClose = false;
                        }
                        else
                        {
                            //判断ID开头是否12000000或者是42000000
                            if (courseModel.CourseID.Substring(0, 2) == "12" || courseModel.CourseID.Substring(0, 2) == "42")
                            {
                                // For IDs starting with 12 or 42, a disc is also accepted if its
                                // entry is 14, 15, 16 or 17 followed by characters 2 to 4 of the
                                // ID, with or without a leading "c". For CourseID "12345678", that
                                // accepts "14345", "c14345", "15345" and so on.
                                string s1 = "14" + courseModel.CourseID.Substring(2, 3);

                                if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                {
                                    bClose = false;
                                }
                                else
                                {
                                    s1 = "15" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                    {
                                        bClose = false;
                                    }
                                    else
                                    {
                                        bClose = true;
                                    }
                                }
                                // bClose stays true only when both the 14 and 15 forms failed, so
                                // the 16 and then 17 checks run only in that case.
                                if (bClose)
                                {
                                    s1 = "16" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                    {
                                        bClose = false;
                                    }
                                    else
                                    {
                                        bClose = true;
                                    }
                                }
                                if (bClose)
                                {
                                    s1 = "17" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                    {
                                        bClose = false;
                                    }
                                    else
                                    {
                                        bClose = true;
                                    }
                                }
                            }

                            //判断ID开头是否22000000或者是52000000
                            else if (courseModel.CourseID.Substring(0, 2) == "22" || courseModel.CourseID.Substring(0, 2) == "52")
                            {
                                // IDs starting with 22 or 52 follow the same pattern with 24, 15,
                                // 16 and 17.
                                string s1 = "24" + courseModel.CourseID.Substring(2, 3);

                                if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                {
                                    bClose = false;
                                }
                                else
                                {
                                    s1 = "15" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                    {
                                        bClose = false;
                                    }
                                    else
                                    {
                                        bClose = true;
                                    }
                                }
                                if (bClose)
                                {
                                    s1 = "16" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                    {
                                        bClose = false;
                                    }
                                    else
                                    {
                                        bClose = true;
                                    }
                                }
                                if (bClose)
                                {
                                    s1 = "17" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                    {
                                        bClose = false;
                                    }
                                    else
                                    {
                                        bClose = true;
                                    }
                                }
                            }
                            //判断ID开头是否32000000
                            else if (courseModel.CourseID.Substring(0, 2) == "32")
                            {
                                // IDs starting with 32 accept only the 16 form, and IDs starting
                                // with 31 only the 17 form; any other prefix needs an exact match.
                                // IDs shorter than five characters throw in Substring and are
                                // treated as missing.
                                string s1 = "16" + courseModel.CourseID.Substring(2, 3);

                                if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                {
                                    bClose = false;
                                }
                                else
                                {
                                    bClose = true;
                                }
                            }
                            //判断ID开头是否31000000
                            else if (courseModel.CourseID.Substring(0, 2) == "31")
                            {
                                string s1 = "17" + courseModel.CourseID.Substring(2, 3);

                                if (UserBottomControl.strs[0].ToString() == s1 || UserBottomControl.strs[0].ToString() == "c" + s1)
                                {
                                    bClose = false;
                                }
                                else
                                {
                                    bClose = true;
                                }
                            }
                            else
                            {
                                bClose = true;
                            }
                        }

                        // Added only after a non-null entry is checked, so a missing entry is
                        // detected on the next 2-second pass.
                        System.Threading.Thread.Sleep(10000);
                    }
                    else
                    {
                        bClose = true;
                    }
                }
                catch
                {
                    bClose = true;
                }

                //如果课程所在盘不存在，则关闭窗体
                if (bClose)
                {
                    // bPlay is set before the call so the loop ends afterwards. Invoke blocks this
                    // thread until ShowCDFrom returns, which happens after the user dismisses the
                    // message and the form closes.
                    bPlay = true;
                    myShow = new ShowHandle(ShowCDFrom);
                    this.Invoke(myShow);
                }
            }
        }



        private void FormPlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the polling loop and stops the thread before tearing down the browser, so no
            // Invoke can target a disposed form.
            bPlay = true;
            if (this.thrPlay != null)
                this.thrPlay.Abort();

            // chromiumclient exists only for play types other than Course, hence the null check;
            // elementHost1 is always present.
            if (chromiumclient != null)
                chromiumclient.Dispose();
            this.elementHost1.Dispose();
            this.Dispose();
        }


        private void FormPlay_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }


        #endregion

        #region Privates

        private void tsmiWeb_Click(object sender, EventArgs e)
        {
            // Opens the web address shown in the menu item text through the shell's default
            // handler.
            System.Diagnostics.Process.Start("http://www.xingchen.example/");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled in InitializeComponent with the default 100 ms interval. It
            // disables itself before calling Close so the Close runs only once.
            if (isClose)
            {
                timer1.Enabled = false;
                this.Close();
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Owns the menu, tooltip and timer created in InitializeComponent, and Dispose releases
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTipSet;
        /// <summary>
        /// Shared by FlashSaveFile and GetFlashFiles, which each reset its filter and default file
        /// name before showing it.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfdFiles;
        /// <summary>
        /// The about menu that FlashWndProc shows on a right click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsPlay;
        private System.Windows.Forms.ToolStripMenuItem tsmiTitle;
        private System.Windows.Forms.ToolStripMenuItem tsmiContent;
        /// <summary>
        /// Its placeholder text is replaced in FormPlay_Load with the course name, plus the version
        /// for IDs not starting with "6".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiCourseName;
        private System.Windows.Forms.ToolStripMenuItem tsmiCompany;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddress;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhone;
        private System.Windows.Forms.ToolStripMenuItem tsmiWeb;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopr;
        /// <summary>
        /// Hosts the WPF ChromiumWebBrowser as its Child; it stays empty in course play mode.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Button btnExit;
        /// <summary>
        /// Not docked, unlike panelLeft, so its width, height and position are set by code; it also
        /// holds the hidden btnExit.
        /// </summary>
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only container-registered items; the browser and host are disposed
            // separately in FormPlay_FormClosing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the about menu and its fixed texts, the 120-pixel black side panels with drag
        /// handlers, the fill-docked browser host, the hidden cancel button and the close-polling
        /// timer. It then sets the form borderless, maximized and double buffered, and wires the
        /// load, closing and mouse-drag events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlayH5));
            this.cmsPlay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiContent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCourseName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopr = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipSet = new System.Windows.Forms.ToolTip(this.components);
            this.sfdFiles = new System.Windows.Forms.SaveFileDialog();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelRight = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmsPlay.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsPlay
            // 
            this.cmsPlay.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmsPlay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTitle,
            this.tsmiContent,
            this.tsmiCourseName,
            this.tsmiCompany,
            this.tsmiAddress,
            this.tsmiPhone,
            this.tsmiWeb,
            this.tsmiCopr});
            this.cmsPlay.Name = "cmsPlay";
            this.cmsPlay.Size = new System.Drawing.Size(383, 180);
            // 
            // tsmiTitle
            // 
            this.tsmiTitle.Name = "tsmiTitle";
            this.tsmiTitle.Size = new System.Drawing.Size(382, 22);
            this.tsmiTitle.Text = "科教兴国，立足教育，服务社会";
            // 
            // tsmiContent
            // 
            this.tsmiContent.Name = "tsmiContent";
            this.tsmiContent.Size = new System.Drawing.Size(382, 22);
            this.tsmiContent.Text = "义务教育课程标准试验教材配套学习软件V3.0";
            // 
            // tsmiCourseName
            // 
            this.tsmiCourseName.Name = "tsmiCourseName";
            this.tsmiCourseName.Size = new System.Drawing.Size(382, 22);
            this.tsmiCourseName.Text = "小学语文一年级上册";
            // 
            // tsmiCompany
            // 
            this.tsmiCompany.Name = "tsmiCompany";
            this.tsmiCompany.Size = new System.Drawing.Size(382, 22);
            this.tsmiCompany.Text = "示例市星辰科技股份有限公司";
            // 
            // tsmiAddress
            // 
            this.tsmiAddress.Name = "tsmiAddress";
            this.tsmiAddress.Size = new System.Drawing.Size(382, 22);
            this.tsmiAddress.Text = "地址：示例市示例区示例路1号";
            // 
            // tsmiPhone
            // 
            this.tsmiPhone.Name = "tsmiPhone";
            this.tsmiPhone.Size = new System.Drawing.Size(382, 22);
            this.tsmiPhone.Text = "电话：000-000-0000";
            // 
            // tsmiWeb
            // 
            this.tsmiWeb.Name = "tsmiWeb";
            this.tsmiWeb.Size = new System.Drawing.Size(382, 22);
            this.tsmiWeb.Text = "网址：http://www.xingchen.example/";
            this.tsmiWeb.Click += new System.EventHandler(this.tsmiWeb_Click);
            // 
            // tsmiCopr
            // 
            this.tsmiCopr.Name = "tsmiCopr";
            this.tsmiCopr.Size = new System.Drawing.Size(382, 22);
            this.tsmiCopr.Text = "版权所有 违者必究";
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.SystemColors.ControlText;
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(800, 600);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.Black;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(120, 600);
            this.panelLeft.TabIndex = 5;
            this.panelLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseDown);
            this.panelLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseMove);
            this.panelLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseUp);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExit;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.Color.Transparent;
            this.btnExit.Location = new System.Drawing.Point(-24, -24);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(24, 24);
            this.btnExit.TabIndex = 0;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.Black;
            this.panelRight.Controls.Add(this.btnExit);
            this.panelRight.Location = new System.Drawing.Point(680, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(120, 600);
            this.panelRight.TabIndex = 6;
            this.panelRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseDown);
            this.panelRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseMove);
            this.panelRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormPlayH5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.elementHost1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPlayH5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "课程播放";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPlay_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPlay_FormClosed);
            this.Load += new System.EventHandler(this.FormPlay_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseUp);
            this.cmsPlay.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
