/*
 * Plays a Flash course movie in a borderless window and answers requests the movie makes through
 * the Flash external interface. The constructor picks a 1024x768 or 800x600 restored size from the
 * course ID. Load then maximizes the window, sizes black side panels to letterbox the movie, lays
 * five image buttons over the Flash control and loads the movie. Calls from Flash arrive as XML in
 * asfPlay_FlashCall, which dispatches on the function name to open files, save or read text under
 * the data folder, copy downloads or ask for a close. Replies go back through FlashCallFunction
 * and WriteElement, and a close request only sets a flag that timer1_Tick acts on.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ZalneRia.Model;
using ZalneRia.Business;
using System.Diagnostics;
using System.Runtime;

namespace ZalneRia
{
    /// <summary>
    /// The form is borderless and double buffered. The Flash control fills the client area,
    /// panelLeft is docked left, and code places panelRight.
    /// </summary>
    public class FormPlaySwf : System.Windows.Forms.Form
    {
        public static string path = "";
        /// <summary>
        /// These are static, so every instance shares them, and each constructor call overwrites
        /// NormalWidth and NormalHeight.
        /// </summary>
        public static int NormalWidth = 800;
        public static int NormalHeight = 600;
        /// <summary>
        /// Read once, when the class is first used, and only from the primary screen.
        /// </summary>
        public static int MaxWidth = Screen.PrimaryScreen.Bounds.Width;
        public static int MaxHeight = Screen.PrimaryScreen.Bounds.Height;

        DateTime beginTime;
        /// <summary>
        /// Loop flag for GetCDPlay: the loop runs while this is false. GetCDPlay sets it when it
        /// stops, and FormClosing sets it before aborting the thread.
        /// </summary>
        public bool bPlay = false;
        CourseModel courseModel;
        Thread thrPlay;
        /// <summary>
        /// The five overlay buttons are created here, but they are sized, placed, wired and given
        /// to the Flash control as children only in FormPlay_Load.
        /// </summary>
        PictureBox pbMin = new PictureBox();
        PictureBox pbMax = new PictureBox();
        PictureBox pbExit = new PictureBox();
        PictureBox pbCap = new PictureBox();
        PictureBox pbCalc = new PictureBox();
        PictureBox pbTime = new PictureBox();
        Label lblTime = new Label();
        Label lblWeek = new Label();
        /// <summary>
        /// Compared with PlayType.Course. Course mode loads the movie and may start polling; any
        /// other value only lays the buttons over the control.
        /// </summary>
        int playType = 1;
        /// <summary>
        /// Holds the last value the movie sent through setLesson.
        /// </summary>
        string recordsContent;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.ToolTip toolTipSet;
        private System.Windows.Forms.SaveFileDialog sfdFiles;
        private System.Windows.Forms.ContextMenuStrip cmsPlay;
        private System.Windows.Forms.ToolStripMenuItem tsmiTitle;
        private System.Windows.Forms.ToolStripMenuItem tsmiContent;
        private System.Windows.Forms.ToolStripMenuItem tsmiCourseName;
        private System.Windows.Forms.ToolStripMenuItem tsmiCompany;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddress;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhone;
        private System.Windows.Forms.ToolStripMenuItem tsmiWeb;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopr;
        private AxShockwaveFlashObjects.AxShockwaveFlash asfPlay;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem tsmiMax;
        private System.Windows.Forms.ToolStripMenuItem tsmiMin;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panelRight;


        #region 隐藏关闭按钮
        /// <summary>
        /// Index passed to SetWindowLong to replace a window's message procedure.
        /// </summary>
        private const int GWL_WNDPROC = -4;

        /// <summary>
        /// Window procedure signature. An instance passed to SetWindowLong is marshalled as a
        /// native function pointer.
        /// </summary>
        public delegate IntPtr FlaWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, FlaWndProc wndProc);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CallWindowProc(IntPtr wndProc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Set by FormClose when the movie asks to close. timer1_Tick reads it and closes the form
        /// on the UI thread.
        /// </summary>
        private bool isClose = false;
        /// <summary>
        /// The previous window procedure returned by SetWindowLong. It stays zero if the call
        /// failed with TypeLoadException.
        /// </summary>
        private IntPtr OldWndProc = IntPtr.Zero;
        /// <summary>
        /// Keeps the delegate given to native code referenced by the form, so the garbage collector
        /// does not collect it while the Flash window still calls through it.
        /// </summary>
        private FlaWndProc Wpr = null;

        /// <summary>
        /// Passes every message unchanged to the previous procedure, so the subclass adds no
        /// behaviour of its own.
        /// </summary>
        IntPtr FlashWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            return CallWindowProc(OldWndProc, hWnd, msg, wParam, lParam);
        }
        #endregion

        /// <summary>
        /// Builds the designer controls first, then chooses the restored size. For example, "1303a"
        /// is in the list and gives 1024x768, while an ID not listed gives 800x600.
        /// </summary>
        public FormPlaySwf(CourseModel model, int _playType)
        {
            InitializeComponent();
            courseModel = model;
            playType = _playType;
            // These are exact, case-sensitive matches. Similar lists are checked separately in
            // Load and pbMax_Click, so adding an ID here changes only the restored size, not the
            // side panel layout.
            if (model.CourseID == "1102a" || model.CourseID == "1102b"
                || model.CourseID == "1202a" || model.CourseID == "1202b"
                || model.CourseID == "1103a" || model.CourseID == "1103b"
                || model.CourseID == "1203a" || model.CourseID == "1203b"
                || model.CourseID == "1303a" || model.CourseID == "1303b"
                || model.CourseID == "1302a" || model.CourseID == "1302b"
                || model.CourseID == "2102a" || model.CourseID == "2102b"
                || model.CourseID == "2202a" || model.CourseID == "2202b"
                || model.CourseID == "2302a" || model.CourseID == "2302b"
                || model.CourseID == "1301a" || model.CourseID == "1304a"
                || model.CourseID == "1305a" || model.CourseID == "1306a"
                || model.CourseID == "1301b" || model.CourseID == "1304b"
                || model.CourseID == "1305b" || model.CourseID == "1306b"
                || model.CourseID == "1201a" || model.CourseID == "1204a"
                || model.CourseID == "1205a" || model.CourseID == "1206a"
                || model.CourseID == "1201b" || model.CourseID == "1202b"
                || model.CourseID == "1204b" || model.CourseID == "1205b"
	       || model.CourseID == "1206b")
            {
                NormalWidth = 1024;
                NormalHeight = 768;
            }
            else
            {
                NormalWidth = 800;
                NormalHeight = 600;
            }
            // Sets the restored size. Load maximizes right afterwards, so this size is seen only
            // after the maximize button restores the window.
            this.Size = new Size(NormalWidth, NormalHeight);
        }
        /// <summary>
        /// Wired to Load in InitializeComponent. Any exception during setup closes the form,
        /// including the one Substring throws on an empty CourseID.
        /// </summary>
        private void FormPlay_Load(object sender, EventArgs e)
        {
            try
            {

                // IDs starting with "6" show the course name alone. Others show the name, an
                // asterisk and the version, e.g. name "X" and version "2" give "X*2".
                if (courseModel.CourseID.Substring(0, 1) == "6")
                {
                    tsmiCourseName.Text = courseModel.CourseName;
                }
                else
                {
                    tsmiCourseName.Text = courseModel.CourseName + "*" + courseModel.CourseVersion;
                }

                // Subclasses the Flash control's window so its messages pass through FlashWndProc
                // first.
                Wpr = new FlaWndProc(FlashWndProc);
                try { OldWndProc = SetWindowLong(asfPlay.Handle, GWL_WNDPROC, Wpr); } catch (TypeLoadException) { } // Mono 下没有 user32

                this.WindowState = FormWindowState.Maximized;
                beginTime = DateTime.Now;
                // A null movie path skips all layout and closes the form.
                if (courseModel.CoursePlay != null)
                {
                    // Screens 800 pixels wide or narrower get no side panels, so the movie fills
                    // the width.
                    if (MaxWidth <= 800)
                    {
                        panelLeft.Width = 0;
                        panelRight.Width = 0;
                    }
                    else
                    {
                        if (courseModel.CourseID == "1102a" || courseModel.CourseID == "1202a" || courseModel.CourseID == "1302a"
                || courseModel.CourseID == "1102b" || courseModel.CourseID == "1202b" || courseModel.CourseID == "1302b"
                || courseModel.CourseID == "1103a" || courseModel.CourseID == "1203a" || courseModel.CourseID == "1303a"
                || courseModel.CourseID == "1103b" || courseModel.CourseID == "1203b" || courseModel.CourseID == "1303b"
                || courseModel.CourseID == "1301a" || courseModel.CourseID == "1304a"
                || courseModel.CourseID == "1305a" || courseModel.CourseID == "1306a"
                || courseModel.CourseID == "1301b" || courseModel.CourseID == "1304b"
                || courseModel.CourseID == "1305b" || courseModel.CourseID == "1306b"
                || courseModel.CourseID == "1201a" || courseModel.CourseID == "1204a"
                || courseModel.CourseID == "1205a" || courseModel.CourseID == "1206a"
                || courseModel.CourseID == "1201b" || courseModel.CourseID == "1202b"
                || courseModel.CourseID == "1204b" || courseModel.CourseID == "1205b"
		|| courseModel.CourseID == "1206b")
                        {
                            // Letterbox width for a 16:9 movie on the maximized screen. Integer
                            // division truncates MaxHeight/9 first: on 1366x768, 768/9=85,
                            // 85*16=1360 and w=(1366-1360)/2=3; on 1920x1080, w=0.
                            int w = (MaxWidth - MaxHeight / 9 * 16) / 2;
                            panelLeft.Width = w;
                            panelRight.Width = w;
                        }
                        else
                        {
                            // Letterbox width for a 4:3 movie: on 1920x1080, 1080/6*8=1440 and
                            // w=(1920-1440)/2=240. panelRight is not docked, so unlike panelLeft
                            // it needs its own height and a location at the right edge.
                            int w = (MaxWidth - MaxHeight / 6 * 8) / 2;
                            panelLeft.Width = w;
                            panelRight.Width = w;
                            panelRight.Height = MaxHeight;
                            panelRight.Location = new Point(MaxWidth - w, 0);
                        }
                    }
                    // Buttons are placed right to left from the inner edge of panelRight, at
                    // offsets 112, 91, 69, 47 and 24. With widths 21, 22, 22, 23 and 23, each
                    // button ends where the next starts, and the exit button ends one pixel before
                    // the edge.
                    pbCalc.Cursor = Cursors.Hand;
                    pbCalc.BackColor = Color.Red;
                    pbCalc.Size = new Size(21, 18);
                    pbCalc.Location = new Point(MaxWidth - panelRight.Width - 112, 0);
                    pbCalc.BackgroundImage = global::ZalneRia.Properties.Resources.playCalc;
                    this.pbCalc.MouseEnter += new System.EventHandler(this.pbCalc_MouseEnter);
                    this.pbCalc.MouseLeave += new System.EventHandler(this.pbCalc_MouseLeave);
                    this.pbCalc.Click += new System.EventHandler(this.pbCalc_Click);
                    this.toolTipSet.SetToolTip(pbCalc, "计算器");

                    pbCap.Cursor = Cursors.Hand;
                    pbCap.BackColor = Color.Red;
                    pbCap.Size = new Size(22, 18);
                    pbCap.Location = new Point(MaxWidth - panelRight.Width - 91, 0);
                    pbCap.BackgroundImage = global::ZalneRia.Properties.Resources.playCap;
                    this.pbCap.MouseEnter += new System.EventHandler(this.pbCap_MouseEnter);
                    this.pbCap.MouseLeave += new System.EventHandler(this.pbCap_MouseLeave);
                    this.pbCap.Click += new System.EventHandler(this.pbCap_Click);
                    this.toolTipSet.SetToolTip(this.pbCap, "画笔");

                    pbMin.Cursor = Cursors.Hand;
                    pbMin.BackColor = Color.Transparent;
                    pbMin.Size = new Size(22, 18);
                    pbMin.Location = new Point(MaxWidth - panelRight.Width - 69, 0);
                    pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.playMin;
                    this.pbMin.MouseEnter += new System.EventHandler(this.pbMin_MouseEnter);
                    this.pbMin.MouseLeave += new System.EventHandler(this.pbMin_MouseLeave);
                    this.pbMin.Click += new System.EventHandler(this.pbMin_Click);
                    this.toolTipSet.SetToolTip(this.pbMin, "最小化");

                    pbMax.Cursor = Cursors.Hand;
                    pbMax.BackColor = Color.Transparent;
                    pbMax.Size = new Size(23, 18);
                    pbMax.Location = new Point(MaxWidth - panelRight.Width - 47, 0);
                    pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playMax;
                    this.pbMax.MouseEnter += new System.EventHandler(this.pbMax_MouseEnter);
                    this.pbMax.MouseLeave += new System.EventHandler(this.pbMax_MouseLeave);
                    this.pbMax.Click += new System.EventHandler(this.pbMax_Click);
                    this.toolTipSet.SetToolTip(this.pbMax, "窗体还原");

                    pbExit.Cursor = Cursors.Hand;
                    pbExit.BackColor = Color.Transparent;
                    pbExit.Size = new Size(23, 18);
                    pbExit.Location = new Point(MaxWidth - panelRight.Width - 24, 0);
                    pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExit;
                    this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
                    this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
                    this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
                    this.toolTipSet.SetToolTip(this.pbExit, "退出");
                    // In course mode the buttons become children of the Flash control, so they
                    // draw over the movie, and the movie is loaded into level 0.
                    if (playType == (int)PlayType.Course)
                    {
                        asfPlay.Controls.Add(pbCalc);
                        asfPlay.Controls.Add(pbCap);
                        asfPlay.Controls.Add(pbMin);
                        asfPlay.Controls.Add(pbMax);
                        asfPlay.Controls.Add(pbExit);
                        // Collapses doubled backslashes in the stored path, so a path stored as
                        // D:\\c\\a.swf becomes D:\c\a.swf.
                        asfPlay.LoadMovie(0, courseModel.CoursePlay.Replace("\\\\", "\\"));
                        //flash通信
                        asfPlay.FlashCall += new AxShockwaveFlashObjects._IShockwaveFlashEvents_FlashCallEventHandler(asfPlay_FlashCall);

                        // Sent right after loading. FlashCallFunction returns an empty string
                        // instead of throwing if the movie cannot take the call yet.
                        FlashCallFunction("cSharpCallFlash", "demouseristrue");
                    }
                    else
                    {
                        // Outside course mode, no movie is loaded and FlashCall is not subscribed
                        // here. BringToFront keeps each button above the control's other children.
                        this.panelLeft.Visible = false;
                        this.panelRight.Visible = false;
                        asfPlay.Controls.Add(pbCalc);
                        asfPlay.Controls.Add(pbCap);
                        asfPlay.Controls.Add(pbMin);
                        asfPlay.Controls.Add(pbMax);
                        asfPlay.Controls.Add(pbExit);

                        pbCalc.BringToFront();
                        pbCap.BringToFront();
                        pbMin.BringToFront();
                        pbMax.BringToFront();
                        pbExit.BringToFront();
                    }
                }
                else
                {
                    this.Close();
                }
                // The polling thread runs only in course mode and only when FormUserLogin.userid
                // is empty. As a background thread, it does not keep the process alive.
                if (playType == (int)PlayType.Course)
                {
                    if (FormUserLogin.userid == "")
                    {
                        thrPlay = new Thread(new ThreadStart(GetCDPlay));
                        thrPlay.IsBackground = true;
                        thrPlay.Start();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any setup failure closes the form without a message.
                this.Close();
            }
        }
        /// <summary>
        /// Maps the English DayOfWeek enum name to a short Chinese weekday label. Enum names do not
        /// depend on culture, so one of the seven cases always matches.
        /// </summary>
        private string GetWeek()
        {
            string weeks = "";
            string week = DateTime.Now.DayOfWeek.ToString();
            switch (week)
            {
                case "Sunday":
                    weeks = "周日";
                    break;
                case "Monday":
                    weeks = "周一";
                    break;
                case "Tuesday":
                    weeks = "周二";
                    break;
                case "Wednesday":
                    weeks = "周三";
                    break;
                case "Thursday":
                    weeks = "周四";
                    break;
                case "Friday":
                    weeks = "周五";
                    break;
                case "Saturday":
                    weeks = "周六";
                    break;
            }
            return weeks;
        }
        /// <summary>
        /// Loops forever, writing the time with a colon and then, a second later, with a space, so
        /// the colon blinks over a two-second cycle. It sets lblTime.Text from whichever thread
        /// runs it and never returns.
        /// </summary>
        private void SetTime()
        {
            while (true)
            {
                lblTime.Text = DateTime.Now.ToString("HH:mm");
                Thread.Sleep(1000);
                lblTime.Text = DateTime.Now.ToString("HH mm");
                Thread.Sleep(1000);
            }
        }
        /// <summary>
        /// Each Enter handler shows a highlighted image, and each Leave handler restores the image
        /// that Load assigned.
        /// </summary>
        private void pbCap_MouseEnter(object sender, EventArgs e)
        {
            pbCap.BackgroundImage = global::ZalneRia.Properties.Resources.playCapEnter;
        }
        private void pbCap_MouseLeave(object sender, EventArgs e)
        {
            pbCap.BackgroundImage = global::ZalneRia.Properties.Resources.playCap;
        }
        /// <summary>
        /// Launches Cap.exe from the playHelp folder under the startup path. A missing file or a
        /// launch error is swallowed.
        /// </summary>
        private void pbCap_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\playHelp\\Cap.exe");
            }
            catch { }
        }

        private void pbCalc_MouseEnter(object sender, EventArgs e)
        {
            pbCalc.BackgroundImage = global::ZalneRia.Properties.Resources.playCalcEnter;
        }
        private void pbCalc_MouseLeave(object sender, EventArgs e)
        {
            pbCalc.BackgroundImage = global::ZalneRia.Properties.Resources.playCalc;
        }
        /// <summary>
        /// Starts the calculator by file name alone, which relies on the system search path. Errors
        /// are ignored.
        /// </summary>
        private void pbCalc_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("Calc.exe");
            }
            catch { }
        }

        private void pbMin_MouseEnter(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.playMinEnter;
        }
        private void pbMin_MouseLeave(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.playMin;
        }
        /// <summary>
        /// The image chosen depends on WindowState, so the same button shows different art when
        /// restored and when maximized.
        /// </summary>
        private void pbMax_MouseEnter(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playNormalEnter;
            }
            else
            {
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playMaxEnter;
            }
        }
        private void pbMax_MouseLeave(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playNormal;
            }
            else
            {
                pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.playMax;
            }
        }
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExitEnter;
        }
        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.playExit;
        }
        private void pbMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Toggles between maximized and restored, then recomputes the letterbox width and button
        /// positions from the new size. Restoring centres the window on the primary screen, e.g. a
        /// 1024x768 form on a 1920x1080 screen moves to (448,156).
        /// </summary>
        private void pbMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                // The tooltip names the action the next click will perform.
                this.toolTipSet.SetToolTip(this.pbMax, "窗体还原");
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.toolTipSet.SetToolTip(this.pbMax, "最大化");
                this.WindowState = FormWindowState.Normal;
                this.Location = new Point((MaxWidth - this.Width) / 2, (MaxHeight - this.Height) / 2);
            }
            // Measured from the form width, so a restored 800x600 form gets zero-width panels.
            if (this.Width <= 800)
            {
                panelLeft.Width = 0;
                panelRight.Width = 0;
            }
            else
            {
                if (courseModel.CourseID == "1102a" || courseModel.CourseID == "1202a" || courseModel.CourseID == "1302a"
                || courseModel.CourseID == "1102b" || courseModel.CourseID == "1202b" || courseModel.CourseID == "1302b"
                || courseModel.CourseID == "1103a" || courseModel.CourseID == "1203a" || courseModel.CourseID == "1303a"
                || courseModel.CourseID == "1103b" || courseModel.CourseID == "1203b" || courseModel.CourseID == "1303b"

                || courseModel.CourseID == "1301a" || courseModel.CourseID == "1304a"
                || courseModel.CourseID == "1305a" || courseModel.CourseID == "1306a"
                || courseModel.CourseID == "1301b" || courseModel.CourseID == "1304b"
                || courseModel.CourseID == "1305b" || courseModel.CourseID == "1306b"
                || courseModel.CourseID == "1201a" || courseModel.CourseID == "1204a"
                || courseModel.CourseID == "1205a" || courseModel.CourseID == "1206a"
                || courseModel.CourseID == "1201b" || courseModel.CourseID == "1202b"
                || courseModel.CourseID == "1204b" || courseModel.CourseID == "1205b"
		|| courseModel.CourseID == "1206b")
                {
                    // This branch always measures the screen, whether the form is maximized or
                    // restored. The 4:3 branch below uses the form size, so a restored 1024x768
                    // form gives 768/6*8=1024 and w=0.
                    int w = (MaxWidth - MaxHeight / 9 * 16) / 2;
                    panelLeft.Width = w;
                    panelRight.Width = w;
                }
                else
                {
                    int w = (this.Width - this.Height / 6 * 8) / 2;
                    panelLeft.Width = w;
                    panelRight.Width = w;
                    panelRight.Height = MaxHeight;
                    panelRight.Location = new Point(this.Width - w, 0);
                }
            }
            // Same right-to-left offsets as in Load, now measured from the form width instead of
            // the screen width.
            pbCalc.Location = new Point(this.Width - panelRight.Width - 112, 0);
            pbCap.Location = new Point(this.Width - panelRight.Width - 91, 0);
            pbMin.Location = new Point(this.Width - panelRight.Width - 69, 0);
            pbMax.Location = new Point(this.Width - panelRight.Width - 47, 0);
            pbExit.Location = new Point(this.Width - panelRight.Width - 24, 0);
        }

        /// <summary>
        /// Answers the movie's flashCallCSharp request. It first calls back into the movie, then
        /// sets the value returned for the original call; the caller ignores the string result.
        /// </summary>
        private string flashCallCSharp()
        {
            FlashCallFunction("cSharpCallFlash2", "true");
            asfPlay.SetReturnValue("aaa");
            return "aaa";
        }

        /// <summary>
        /// Flash sends each external call as an invoke element whose name attribute selects a case
        /// and whose arguments element holds typed children. Each argument's inner text is added to
        /// arrPara in order, so every argument arrives as a string. A request with no arguments
        /// element throws at Item(0).ChildNodes.
        /// </summary>
        void asfPlay_FlashCall(object sender, AxShockwaveFlashObjects._IShockwaveFlashEvents_FlashCallEvent e)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, DTDs and external entities in the request are not fetched while
            // loading.
            doc.XmlResolver = null;
            doc.LoadXml(e.request);
            ArrayList arrPara = new ArrayList();

            string funcName = ((XmlElement)doc.SelectSingleNode("invoke")).GetAttribute("name");
            XmlNodeList nl = doc.GetElementsByTagName("arguments").Item(0).ChildNodes;
            foreach (XmlNode n in nl)
            {
                XmlElement xe = (XmlElement)n;
                arrPara.Add(xe.InnerText);
            }
            switch (funcName)
            {
                #region
                case "OpenFlashFiles":
                    if (arrPara[0].ToString().IndexOf("http://") == -1)
                    {
                        string filePath = "file://////" + UserBottomControl.drives;
                        string folder = UserBottomControl.drives;
                        string cdId = UserBottomControl.courseModel.CourseID;
                        // The prefix test reads UserBottomControl's course ID, but the folder
                        // appended is this form's course ID. For IDs starting with 14 to 17 or 24,
                        // with or without a leading c, files are looked up one folder deeper:
                        // drives "D:\" and course "1402a" give the folder "D:\1402a".
                        if (cdId.Substring(0, 2) == "14" || cdId.Substring(0, 2) == "15"
                            || cdId.Substring(0, 2) == "16" || cdId.Substring(0, 2) == "17"
                            || cdId.Substring(0, 2) == "24"
                            || cdId.Substring(0, 3) == "c14" || cdId.Substring(0, 3) == "c15"
                            || cdId.Substring(0, 3) == "c16" || cdId.Substring(0, 3) == "c17"
                            || cdId.Substring(0, 3) == "c24")
                        {
                            folder += courseModel.CourseID;
                            filePath = filePath + courseModel.CourseID + "/" + arrPara[0].ToString();
                        }
                        else
                        {
                            filePath += arrPara[0].ToString();
                        }
                        // The check runs on the path without the URL prefix. Only a path that
                        // resolves inside folder is opened; anything else is dropped without a
                        // message.
                        if (IsInsideFolder(folder, filePath.Substring("file://////".Length)))
                        {
                            filePath = filePath.Replace("\\", "/").Replace("//", "/");
                            System.Diagnostics.Process.Start(filePath);
                        }
                    }
                    else
                    {
                        FormHtml fh = new FormHtml(arrPara[0].ToString());
                        fh.Show();
                    }
                    break;
                case "FlashSaveFile":
                    try
                    {
                        // The movie's text is saved to a .txt file the user picks. Cancelling
                        // writes nothing, and any error shows the failure message.
                        this.sfdFiles.FileName = "myFile";
                        this.sfdFiles.Filter = "记事本文件(*.txt)|*.txt";
                        DialogResult result = sfdFiles.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // Encoding.GetBytes writes no byte order mark, so the file is plain
                            // UTF-8 bytes.
                            byte[] bText = System.Text.Encoding.UTF8.GetBytes(arrPara[0].ToString());
                            using (FileStream fs = new FileStream(sfdFiles.FileName, FileMode.Create, FileAccess.Write))
                            {
                                fs.Write(bText, 0, bText.Length);
                                fs.Dispose();
                                fs.Close();
                            }
                        }
                    }
                    catch
                    {
                        FormMessage fm = new FormMessage("保存失败！", "确定", "", (int)ActionResult.Yes, false);
                        fm.ShowDialog();
                    }
                    break;
                case "FlashWriteFile":
                    try
                    {
                        // The first argument names a file under data, with ".txt" added. A name
                        // that escapes the folder, such as "..\x", fails the check and ends in the
                        // failure message.
                        string fileName = Application.StartupPath + "\\data\\" + arrPara[0] + ".txt";
                        if (!IsInsideFolder(Application.StartupPath + "\\data", fileName))
                        {
                            throw new UnauthorizedAccessException();
                        }
                        FileInfo info = new FileInfo(fileName);
                        // The directory part is found by removing the file name text, then created
                        // if absent. For example, the name "sub/x" creates data\sub and then
                        // writes x.txt inside it.
                        fileName = fileName.Replace(info.Name, "");
                        if (!Directory.Exists(fileName))
                        {
                            Directory.CreateDirectory(fileName);
                        }
                        fileName = fileName + info.Name;
                        byte[] bText = System.Text.Encoding.UTF8.GetBytes(arrPara[1].ToString());
                        // FileMode.Create replaces an existing file completely.
                        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                        {
                            fs.Write(bText, 0, bText.Length);
                            fs.Dispose();
                            fs.Close();
                        }
                        FormMessage fm = new FormMessage("保存成功！", "确定", "", (int)ActionResult.Yes, false);
                        fm.ShowDialog();
                    }
                    catch
                    {
                        FormMessage fm = new FormMessage("保存失败！", "确定", "", (int)ActionResult.Yes, false);
                        fm.ShowDialog();
                    }
                    break;
                case "FlashReadFile":
                    try
                    {
                        string strContent = "";
                        // Uses the same naming as FlashWriteFile, so text written under a name can
                        // be read back with that name.
                        string fileName = Application.StartupPath + "\\data\\" + arrPara[0] + ".txt";
                        if (!IsInsideFolder(Application.StartupPath + "\\data", fileName))
                        {
                            throw new UnauthorizedAccessException();
                        }
                        using (FileStream fsRead = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                        {
                            byte[] bText = new byte[fsRead.Length];
                            fsRead.Read(bText, 0, bText.Length);
                            strContent = System.Text.Encoding.UTF8.GetString(bText);
                            fsRead.Dispose();
                            fsRead.Close();
                        }
                        // The content goes back by calling cSharpCallFlash. A missing file, a name
                        // outside data or any other error sends an empty string instead, so the
                        // movie cannot tell an empty file from a failure.
                        FlashCallFunction("cSharpCallFlash",strContent);
                    }
                    catch 
                    {
                        FlashCallFunction("cSharpCallFlash", "");
                    }
                    break;
                case "FlashAlert":

                    break;
                // Only sets a flag; the form actually closes on the next timer tick.
                case "flashClose":
                    FormClose();
                    break;
                case "GetFlashFiles":
                    GetFlashFiles(arrPara[0].ToString());
                    break;
                case "FlashOpenFlash":
                    break;
                case "setLesson":
                    // Replaces any value kept from an earlier setLesson call.
                    recordsContent = arrPara[0].ToString();
                    break;
                case "flashCallCSharp":
                    flashCallCSharp();
                    break;
                case "isReady":
                    // These cases set the value the movie's call returns, written in the external
                    // interface XML format.
                    asfPlay.SetReturnValue("<true />");
                    break;
                case "setSWFIsReady":
                    asfPlay.SetReturnValue("<string>123</string>");
                    break;
                case "checkislogin":
                    checkislogin();
                    break;
                case "setStatus":
                    // Calls getStatus in the movie and compares the raw XML reply text exactly, so
                    // a reply with different whitespace or type does not match. On a match, the
                    // same value is sent to the movie's outputtttttt function.
                    string bLogin = FlashCallFunction("getStatus");
                    if (bLogin == "<string>11232</string>")
                    {
                        FlashCallFunction("outputtttttt", "11232");
                    }
                    break;
                    #endregion
                default:
                    break;
            }
        }

        /// <summary>
        /// Called from the FlashCall handler. Deferring through isClose lets the handler return to
        /// the Flash control before FormClosing disposes it.
        /// </summary>
        private void FormClose()
        {
            isClose = true;
        }

        /// <summary>
        /// A URL is downloaded through FormSaveFile to a location the user picks. Any other value
        /// is a relative path under the folder holding the course movie, and that file is copied to
        /// the chosen location. Every failure, including a path outside that folder, shows the same
        /// message.
        /// </summary>
        private void GetFlashFiles(string fileUrl)
        {
            try
            {
                this.sfdFiles.Filter = "压缩文件(*.rar)|*.rar|压缩文件(*.zip)|*.zip|所有文件(*.*)|*.*;";
                if (fileUrl.IndexOf("http://") != -1)
                {
                    string fileName = Path.GetFileName(fileUrl);
                    this.sfdFiles.FileName = fileName;
                    DialogResult result = sfdFiles.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        FormSaveFile fsf = new FormSaveFile(fileUrl, sfdFiles.FileName);
                        fsf.ShowDialog();
                    }
                }
                else
                {
                    DirectoryInfo info = new DirectoryInfo(fileUrl);
                    // The default save name is the last path element, e.g. "papers/a.rar" gives
                    // "a.rar".
                    this.sfdFiles.FileName = info.Name;
                    string courseFolder = Directory.GetParent(courseModel.CoursePlay).FullName;
                    // For example, a movie at D:\c\main.swf and the value "papers/a.rar" give
                    // D:\c\papers\a.rar.
                    fileUrl = courseFolder + "\\" + fileUrl.Replace("/", "\\");
                    if (!IsInsideFolder(courseFolder, fileUrl))
                    {
                        throw new UnauthorizedAccessException();
                    }
                    DialogResult result = sfdFiles.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // Overwrites the destination if it already exists.
                        File.Copy(fileUrl, sfdFiles.FileName, true);
                    }
                }
            }
            catch
            {
                FormMessage fm = new FormMessage("试卷正在更新,请稍候下载!", "确定", "", (int)ActionResult.Yes, false);
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// Resolves both paths to full form, including ".." segments, and tests for a
        /// case-insensitive prefix. The base always ends with exactly one separator, so
        /// "C:\app\data" matches "C:\app\data\x.txt" but not "C:\app\data2\x.txt", and
        /// "C:\app\data\..\x.txt" resolves to "C:\app\x.txt" and fails. Relative inputs resolve
        /// against the current directory.
        /// </summary>
        internal static bool IsInsideFolder(string baseFolder, string fileName)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(fileName);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Always answers the movie's login query with true.
        /// </summary>
        private void checkislogin()
        {
            asfPlay.SetReturnValue("<true />");
        }
        /// <summary>
        /// Builds an invoke request and returns the movie's reply text. For example,
        /// FlashCallFunction("cSharpCallFlash", "x") sends an invoke named cSharpCallFlash, with
        /// returntype xml and an arguments element containing a string x. With no arguments, the
        /// arguments element is omitted. Any exception, such as the movie not exposing the
        /// function, yields an empty string.
        /// </summary>
        private string FlashCallFunction(string functionName, params object[] arguments)
        {
            try
            {
                StringBuilder strReq = new StringBuilder();
                XmlTextWriter writer = new XmlTextWriter(new System.IO.StringWriter(strReq));
                writer.WriteStartElement("invoke");
                writer.WriteAttributeString("name", functionName);
                writer.WriteAttributeString("returntype", "xml");
                if (arguments != null && arguments.Length > 0)
                {
                    writer.WriteStartElement("arguments");
                    foreach (object o in arguments)
                    {
                        WriteElement(writer, o);
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.Flush();
                writer.Close();
                return asfPlay.CallFunction(strReq.ToString());
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Encodes one value for the external interface. Null and unlisted types become null,
        /// strings become string, and a bool becomes an empty true or false element. Float, double,
        /// int and uint become number; an ArrayList becomes array, with each index as the id, and a
        /// Hashtable becomes object, with key.ToString() as the id. Nested values are encoded
        /// recursively. Types such as long or decimal fall into the null case.
        /// </summary>
        private void WriteElement(XmlTextWriter writer, object value)
        {
            try
            {
                if (value == null)
                {
                    writer.WriteStartElement("null");
                    writer.WriteEndElement();
                }
                else if (value is string)        // 字符串     
                {
                    writer.WriteStartElement("string");
                    writer.WriteString(value.ToString());
                    writer.WriteEndElement();
                }
                else if (value is bool)   // bool
                {
                    writer.WriteStartElement((bool)value ? "true" : "false");
                    writer.WriteEndElement();
                }
                else if (value is float || value is double || value is int || value is uint)  // 数字
                {
                    writer.WriteStartElement("number");
                    writer.WriteString(value.ToString());
                    writer.WriteEndElement();
                }
                else if (value is ArrayList)   // 数组
                {
                    ArrayList list = value as ArrayList;
                    writer.WriteStartElement("array");
                    for (int i = 0, count = list.Count; i < count; i++)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("id", i.ToString());
                        WriteElement(writer, list[i]);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                else if (value is Hashtable)  // hash table
                {
                    Hashtable table = value as Hashtable;
                    writer.WriteStartElement("object");
                    foreach (DictionaryEntry entry in table)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("id", entry.Key.ToString());
                        WriteElement(writer, entry.Value);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteStartElement("null");
                    writer.WriteEndElement();
                }

            }
            catch { }
        }
        #region 移动窗体
        /// <summary>
        /// Cursor position in client coordinates at the left-button press, used as the drag anchor.
        /// </summary>
        private Point p;

        private void FormPlay_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        /// <summary>
        /// While the left button is held, the form moves by the cursor's offset from the anchor.
        /// For example, anchor (10,10) and cursor (15,12) shift the form 5 right and 2 down, which
        /// brings the cursor back to the anchor.
        /// </summary>
        private void FormPlay_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

        /// <summary>
        /// Applies the same offset once more on release, whichever button was used.
        /// </summary>
        private void FormPlay_MouseUp(object sender, MouseEventArgs e)
        {
            this.Left = this.Left + e.X - p.X;
            this.Top = this.Top + e.Y - p.Y;
        }
        #endregion

        /// <summary>
        /// Pressing Escape while the Flash control has focus closes the form.
        /// </summary>
        private void asfPlay_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// btnExit sits off-screen and is the form's CancelButton, so Escape pressed on the form
        /// reaches this handler too.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 拔出瞬间弹出窗体
        /// <summary>
        /// Delegate used to marshal a call from the polling thread to the UI thread through Invoke.
        /// </summary>
        delegate void ShowHandle();
        ShowHandle myShow = null;
        private void ShowCDFrom()
        {
        }
        /// <summary>
        /// Brings the form forward, shows a network failure message modally and closes once the
        /// message is dismissed.
        /// </summary>
        private void ShowWebFrom()
        {
            this.Activate();
            FormMessage fm = new FormMessage("网络连接失败!", "确定", "", (int)ActionResult.Yes, false);
            fm.ShowDialog();
            this.Close();
        }
        /// <summary>
        /// Same pattern as ShowWebFrom, with a message saying the user is logged in elsewhere.
        /// </summary>
        private void ShowLoginFrom()
        {
            this.Activate();
            FormMessage fm = new FormMessage("用户已在其它位置登录!", "确定", "", (int)ActionResult.Yes, false);
            fm.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Runs on thrPlay and reads UserBottomControl.strs[0] every 2 s. While that value equals
        /// the course ID or an ID derived from it, the loop goes on. Otherwise it sets bPlay,
        /// invokes ShowCDFrom on the UI thread and ends; the same happens when strs or its first
        /// entry is null or any error occurs.
        /// </summary>
        private void GetCDPlay()
        {
            bPlay = false;
            while (!bPlay)
            {
                Thread.Sleep(2000);
                bool re = false;
                try
                {
                    if (UserBottomControl.strs != null && UserBottomControl.strs[0] != null)
                    {
                        if (UserBottomControl.strs[0].ToString() == courseModel.CourseID)
                        {
                            re = false;
                        }
                        else
                        {
                            // Courses starting with "12" or "42" also accept "14", "15", "16" or
                            // "17" followed by characters 2 to 4 of the course ID, with or without
                            // a leading "c". For example, course "1202a" accepts "1402a", "c1502a"
                            // and "1702a".
                            if (courseModel.CourseID.Substring(0, 2) == "12" ||
                            courseModel.CourseID.Substring(0, 2) == "42")
                            {
                                // Substring(2, 3) needs at least five characters. A shorter ID
                                // throws, and the catch ends the loop.
                                string courseCDId = "14" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                {
                                    re = false;
                                }
                                else
                                {
                                    courseCDId = "15" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                    {
                                        re = false;
                                    }
                                    else
                                    {
                                        re = true;
                                    }
                                }
                                if (re)
                                {
                                    courseCDId = "16" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                    {
                                        re = false;
                                    }
                                    else
                                    {
                                        re = true;
                                    }
                                }
                                if (re)
                                {
                                    courseCDId = "17" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                    {
                                        re = false;
                                    }
                                    else
                                    {
                                        re = true;
                                    }
                                }
                            }
                            else if (courseModel.CourseID.Substring(0, 2) == "22" ||
                            courseModel.CourseID.Substring(0, 2) == "52")
                            {
                                // Courses starting with "22" or "52" accept the same form with the
                                // prefix "24", then "15", "16" or "17".
                                string courseCDId = "24" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                {
                                    re = false;
                                }
                                else
                                {
                                    courseCDId = "15" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                    {
                                        re = false;
                                    }
                                    else
                                    {
                                        re = true;
                                    }
                                }
                                if (re)
                                {
                                    courseCDId = "16" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                    {
                                        re = false;
                                    }
                                    else
                                    {
                                        re = true;
                                    }
                                }
                                if (re)
                                {
                                    courseCDId = "17" + courseModel.CourseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseCDId || UserBottomControl.strs[0].ToString() == "c" + courseCDId)
                                    {
                                        re = false;
                                    }
                                    else
                                    {
                                        re = true;
                                    }
                                }
                            }
                            else if (courseModel.CourseID.Substring(0, 2) == "32")
                            {
                                // Courses starting with "32" accept only the "16" form, and
                                // courses starting with "31" only the "17" form.
                                string strID32 = "16" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strID32 || UserBottomControl.strs[0].ToString() == "c" + strID32)
                                {
                                    re = false;
                                }
                                else
                                {
                                    re = true;
                                }
                            }
                            else if (courseModel.CourseID.Substring(0, 2) == "31")
                            {
                                string strID32 = "17" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strID32 || UserBottomControl.strs[0].ToString() == "c" + strID32)
                                {
                                    re = false;
                                }
                                else
                                {
                                    re = true;
                                }
                            }
                            else
                            {
                                // Any other prefix, with an ID that does not match, ends the loop.
                                re = true;
                            }
                        }
                        // Runs only when strs[0] was present, so after a matching check the next
                        // one comes about 12 s later.
                        Thread.Sleep(10000);
                    }
                    else
                    {
                        re = true;
                    }
                }
                catch
                {
                    re = true;
                }
                if (re)
                {
                    bPlay = true;
                    myShow = new ShowHandle(ShowCDFrom);
                    // Invoke blocks this thread until ShowCDFrom has run on the UI thread. bPlay
                    // is already true, so the loop exits afterwards.
                    this.Invoke(myShow);
                }
            }
        }

        #endregion

        /// <summary>
        /// Stops the polling loop, aborts the thread if one was started and releases the Flash
        /// control before the form goes away.
        /// </summary>
        private void FormPlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            bPlay = true;
            if (thrPlay != null)
            {
                thrPlay.Abort();
            }
            asfPlay.Dispose();
            base.Dispose();
        }

        private void FormPlay_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }



        private void tsmiWeb_Click(object sender, EventArgs e)
        {
            // Opens the site address shown in the menu with the default browser.
            System.Diagnostics.Process.Start("http://www.courseware.example/");
        }

        /// <summary>
        /// Polls isClose on every tick; the timer is enabled in InitializeComponent with the
        /// default interval of 100 ms. Disabling the timer first keeps a later tick from calling
        /// Close again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (isClose)
            {
                this.timer1.Enabled = false;
                this.Close();
                return;
            }
        }

        private void tsmiMax_Click(object sender, EventArgs e)
        {
            // Flash's Zoom with 50 shows half the movie area, doubling magnification; the 0 passed
            // in tsmiMin_Click restores the full view.
            asfPlay.Zoom(50);
        }

        private void tsmiMin_Click(object sender, EventArgs e)
        {
            asfPlay.Zoom(0);
        }

        /// <summary>
        /// Disposes the designer components, which include the tooltip and timer, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Both side panels start hidden, and the Flash control is added last so it
        /// fills the space the docked panelLeft leaves. btnExit sits at (-24,-24) inside panelRight
        /// as the cancel button. The form and both panels share the drag handlers, and Load,
        /// FormClosing and FormClosed are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaySwf));
            this.cmsPlay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiMax = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiContent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCourseName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddress = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopr = new System.Windows.Forms.ToolStripMenuItem();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.toolTipSet = new System.Windows.Forms.ToolTip(this.components);
            this.sfdFiles = new System.Windows.Forms.SaveFileDialog();
            this.asfPlay = new AxShockwaveFlashObjects.AxShockwaveFlash();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnExit = new System.Windows.Forms.Button();
            this.panelRight = new System.Windows.Forms.Panel();
            this.cmsPlay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.asfPlay)).BeginInit();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsPlay
            // 
            this.cmsPlay.Font = new System.Drawing.Font("幼圆", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmsPlay.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMax,
            this.tsmiMin,
            this.tsmiTitle,
            this.tsmiContent,
            this.tsmiCourseName,
            this.tsmiCompany,
            this.tsmiAddress,
            this.tsmiPhone,
            this.tsmiWeb,
            this.tsmiCopr});
            this.cmsPlay.Name = "cmsPlay";
            this.cmsPlay.Size = new System.Drawing.Size(383, 224);
            // 
            // tsmiMax
            // 
            this.tsmiMax.Name = "tsmiMax";
            this.tsmiMax.Size = new System.Drawing.Size(382, 22);
            this.tsmiMax.Text = "放大";
            this.tsmiMax.Click += new System.EventHandler(this.tsmiMax_Click);
            // 
            // tsmiMin
            // 
            this.tsmiMin.Name = "tsmiMin";
            this.tsmiMin.Size = new System.Drawing.Size(382, 22);
            this.tsmiMin.Text = "缩小";
            this.tsmiMin.Click += new System.EventHandler(this.tsmiMin_Click);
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
            this.tsmiCompany.Text = "示例教育科技有限公司";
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
            this.tsmiPhone.Text = "电话：400-000-0000";
            // 
            // tsmiWeb
            // 
            this.tsmiWeb.Name = "tsmiWeb";
            this.tsmiWeb.Size = new System.Drawing.Size(382, 22);
            this.tsmiWeb.Text = "网址：http://www.courseware.example/";
            this.tsmiWeb.Click += new System.EventHandler(this.tsmiWeb_Click);
            // 
            // tsmiCopr
            // 
            this.tsmiCopr.Name = "tsmiCopr";
            this.tsmiCopr.Size = new System.Drawing.Size(382, 22);
            this.tsmiCopr.Text = "版权所有 违者必究";
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = System.Drawing.Color.Black;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(120, 600);
            this.panelLeft.TabIndex = 5;
            this.panelLeft.Visible = false;
            this.panelLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseDown);
            this.panelLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseMove);
            this.panelLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseUp);
            // 
            // asfPlay
            // 
            this.asfPlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.asfPlay.Enabled = true;
            this.asfPlay.Location = new System.Drawing.Point(0, 0);
            this.asfPlay.Name = "asfPlay";
            this.asfPlay.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("asfPlay.OcxState")));
            this.asfPlay.Size = new System.Drawing.Size(800, 600);
            this.asfPlay.TabIndex = 7;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.panelRight.Visible = false;
            this.panelRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseDown);
            this.panelRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseMove);
            this.panelRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPlay_MouseUp);
            // 
            // FormPlaySwf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.asfPlay);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPlaySwf";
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
            ((System.ComponentModel.ISupportInitialize)(this.asfPlay)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
