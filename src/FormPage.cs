/*
 * Hosts the main window of a learning client: a borderless form with a top bar, a central table
 * that holds one page control per tab, and a bottom bar. Load reads window and exit options from
 * the XML returned by SqlHelper.GetXml, and background threads cache course images, poll for news
 * and, after Shown, check for an update. Clicks raised by the top, bottom, page and popup forms
 * arrive through static events subscribed once in SetFormTopClick. Most handlers first close any
 * open settings or score popup, then either rebuild the current tab through GetTabControl or open
 * a modal login, activation or course player. Resizing by the form's own edges is staged in
 * pending fields during the drag and applied on release.
 */
using CefSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ZalneRia.BLL;
using ZalneRia.Business;
using ZalneRia.Model;
using Zenretro_Uitl;

namespace ZalneRia
{
    /// <summary>
    /// The form has no system border, so it finds its own edge zones and moves and sizes itself.
    /// The four popup fields below are closed at the start of most actions, so a popup left open
    /// does not outlive the next click.
    /// </summary>
    public class FormPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Height available to page controls. It is 517 in the normal state. When maximized it is
        /// the working-area height minus the top and bottom bars and one pixel. GetTabControl and
        /// the maximize button rewrite it, and it is public and static, so it can be read without a
        /// form reference.
        /// </summary>
        public static int rightH = 517;
        //激活窗体设置实例对象
        private FormSetT formSetT;
        //登录窗体设置实例对象
        private FormSetTo formSetTo;
        //激活窗体成绩记录对象
        private FormScore formScore;
        //登录窗体成绩记录对象
        private FormScoreTo formScoreTo;
        #region   窗体资源大小属性
        //原始窗体大小
        public static int NormalWidth = 902;
        /// <summary>
        /// The edge cases in FormPage_MouseMove accept a new width or height only while it stays
        /// strictly above these values, so they act as the drag floor. For example, a left-edge
        /// drag that would give width 902 is ignored and the last accepted width stays.
        /// </summary>
        public static int NormalHeight = 722;
        //最大窗体大小
        public static int MaxWidth = Screen.PrimaryScreen.WorkingArea.Width;
        /// <summary>
        /// Both are captured once when the type initializes, from the primary screen's working
        /// area. Later display changes do not update them.
        /// </summary>
        public static int MaxHeight = Screen.PrimaryScreen.WorkingArea.Height;
        //版本记录文件
        public static string versionPath = Environment.CurrentDirectory + "\\.version.txt";

        #endregion

        #region "声明变量"

        //图片集合
        private List<Image> imgList;
        /// <summary>
        /// ZenretroNews overwrites this file with each newer message document, then starts the news
        /// viewer. It lives under the roaming application data folder.
        /// </summary>
        private string newMsgsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\System\\NewMsgs.xml";
        /// <summary>
        /// Timestamp of the last saved message. It starts at DateTime.MinValue, so the first
        /// document parsed on each run counts as newer.
        /// </summary>
        private DateTime newMsgsDate;
        /// <summary>
        /// One Process object is reused for every launch of the news viewer; its FileName is set
        /// just before each Start.
        /// </summary>
        private Process pNews = new Process();
        //上次窗口记录大小和状态
        private int LocationX = 0;
        /// <summary>
        /// LocationX, LocationY, SizeX and SizeY hold the pending bounds of a body drag or resize.
        /// MouseDown seeds them from the present bounds and MouseUp applies them.
        /// </summary>
        private int LocationY = 0;
        private int SizeX = 900;
        private int SizeY = 722;
        /// <summary>
        /// Window state to restore when the form comes back from the tray. The exit handler saves
        /// it before hiding, and Load sets it to Maximized when the config asks for a maximized
        /// start.
        /// </summary>
        private FormWindowState setWindow = FormWindowState.Normal;
        /// <summary>
        /// Loop flag for ZenretroNews: set true when that thread starts, false when it gives up.
        /// </summary>
        private bool isNews = false;
        //页面控件
        private UserPageControl userPage;
        /// <summary>
        /// Tabs 1 and 3 each keep their own UserCourseCatalogControl instance, so rebuilding one
        /// tab does not touch the other field.
        /// </summary>
        private UserCourseCatalogControl userHome;
        private UserCourseCatalogControl userCourseCatalog;
        private UserHelpControl userHelp;
        /// <summary>
        /// Image box of the maximize button. The pointer enter and leave handlers assign it from
        /// their sender, and Load looks it up by name.
        /// </summary>
        private PictureBox pMaxBox;
        #endregion  

        #region  "鼠标坐标"
        /// <summary>
        /// Zone of the form under the pointer: one of eight edge or corner zones, the inner drag
        /// area, or none.
        /// </summary>
        private enum EnumMousePointPosition
        {
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            MouseDrag
        } 
        /// <summary>
        /// Width in pixels of each edge zone, measured inward from the form's border. It is also
        /// used as the right margin of the settings popups.
        /// </summary>
        private const int Band = 10;
        /// <summary>
        /// Zone computed on the last move made without the left button. It stays fixed during a
        /// press and is reset to none on release.
        /// </summary>
        private EnumMousePointPosition m_MousePointPosition;
        /// <summary>
        /// Point where the left button went down, in the coordinates of the control that raised the
        /// event. Both the body handlers and the top bar handlers write it, so the two drag paths
        /// share this value.
        /// </summary>
        private Point p;
        private Point p1;

        /// <summary>
        /// Classifies a point by testing X first. Within Band of the left or right edge it is a
        /// side or a corner, depending on Y; otherwise Y picks top, bottom or the inner drag area.
        /// For a 1058 by 700 form, (5, 350) is MouseSizeLeft, and (1050, 695) is
        /// MouseSizeBottomRight because 1050 &gt; 1048 and 695 &gt; 690. (500, 300) is MouseDrag.
        /// </summary>
        private EnumMousePointPosition MousePointPosition(System.Drawing.Size size, MouseEventArgs e)
        {
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {
                if (e.X < Band)
                {
                    if (e.Y < Band)
                    {
                        return EnumMousePointPosition.MouseSizeTopLeft;
                    }
                    else if (e.Y > (-Band + size.Height))
                    {
                        return EnumMousePointPosition.MouseSizeBottomLeft;
                    }
                    else
                    {
                        return EnumMousePointPosition.MouseSizeLeft;
                    }
                }
                else if (e.X > (-Band + size.Width))
                {
                    if (e.Y < Band)
                    {
                        return EnumMousePointPosition.MouseSizeTopRight;
                    }
                    else if (e.Y > (-Band + size.Height))
                    {
                        return EnumMousePointPosition.MouseSizeBottomRight;
                    }
                    else
                    {
                        return EnumMousePointPosition.MouseSizeRight;
                    }
                }

                else if (e.Y < Band)
                {
                    return EnumMousePointPosition.MouseSizeTop;
                }
                else if (e.Y > (-Band + size.Height))
                {
                    return EnumMousePointPosition.MouseSizeBottom;
                }
                else
                {
                    return EnumMousePointPosition.MouseDrag;
                }
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }
        #endregion
      
        #region "实现窗体方法"
        /// <summary>
        /// The cache thread starts before InitializeComponent because CacheImages touches no
        /// controls. As a background thread it does not keep the process alive at exit.
        /// </summary>
        public FormPage()
        {
            Thread cacheThread = new Thread(CacheImages);
            cacheThread.IsBackground = true;
            cacheThread.Start();
            InitializeComponent();
        }
        //缓存图片
        private void CacheImages()
        {
            // Compares each course's stored update time in the local course XML with the one from
            // CourseUitl.GetCourseNO. A course with no record gets one and its images are
            // downloaded; a changed time is overwritten and the images are downloaded again; an
            // equal time is skipped. Times are compared as their ToString text. Any exception ends
            // the pass silently, and the remaining courses wait for the next start.
            try
            {
                List<Courses> courses = CourseUitl.GetCourseNO();
                CourseXmlUitl courseXmlUitl = new CourseXmlUitl();
                if (courses == null)
                {
                    return;
                }
                foreach (Courses course in courses)
                {
                    string time = courseXmlUitl.GetXmlUpdateTime(course.CourseNameFrom);
                    if (time == null)
                    {
                        courseXmlUitl.AddXmlUpdateTime(course.CourseNameFrom, course.UpdataTime.ToString());
                        CourseUitl.DownImage(course.CourseNameFrom);
                    }
                    else
                    {
                        if (!time.Equals(course.UpdataTime.ToString()))
                        {
                            courseXmlUitl.SetXmlUpdateTime(course.CourseNameFrom, course.UpdataTime.ToString());
                            CourseUitl.DownImage(course.CourseNameFrom);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs before the first show. It applies the maximized-start option, fills the top image
        /// list, subscribes to the control events, builds the current tab and starts the news poll.
        /// Any failure in the config lookup, including no control named pbMax, leaves the window in
        /// its normal state.
        /// </summary>
        private void FormPage_Load(object sender, EventArgs e)
        {
            //初始化窗体大小
            try
            {
                string xml = SqlHelper.GetXml();
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(xml);
                // The lookup is positional: the order of the config document's nodes, not their
                // names, decides that the second child of Platform's fifth child is the
                // maximized-start switch, and only the exact text true turns it on.
                string window = xmlDoc.SelectSingleNode("Platform").ChildNodes[4].ChildNodes[1].InnerXml;
                if (window == "true")
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                    this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    this.WindowState = FormWindowState.Maximized;
                    setWindow = FormWindowState.Maximized;
                    // pMaxBox is otherwise set only when the pointer first enters the button.
                    pMaxBox = (PictureBox)formTop.Controls.Find("pbMax", true)[0];
                    pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.topMax;
                }
            }
            catch
            {
            }
            SetImageList();
            // SetFormTopClick attaches handlers with +=, so Load must stay its only caller. A
            // second call would make every event run its handler twice.
            SetFormTopClick();
            GetTabControl(UserTopControl.SelectTab);
            // The news poll runs until it fails or gives up. As a background thread it ends with
            // the process.
            Thread thread = new Thread(ZenretroNews);
            thread.IsBackground = true;
            thread.Start();
        }

        //加载顶部图片集合
        private void SetImageList()
        {
            // The names handed to PlatformDataBLL.GetImageList pair each of the six top links as a
            // doubled-digit variant followed by a single-digit one, in the order listed.
            List<string> names = new List<string>();
            names.Add("topFormUrl_11");
            names.Add("topFormUrl_1");
            names.Add("topFormUrl_22");
            names.Add("topFormUrl_2");
            names.Add("topFormUrl_33");
            names.Add("topFormUrl_3");
            names.Add("topFormUrl_44");
            names.Add("topFormUrl_4");
            names.Add("topFormUrl_55");
            names.Add("topFormUrl_5");
            names.Add("topFormUrl_66");
            names.Add("topFormUrl_6");
            imgList = PlatformDataBLL.GetImageList(names);
        }

        /// <summary>
        /// Only the left button starts a gesture; other buttons leave p and the pending bounds
        /// unchanged.
        /// </summary>
        private void FormPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
                p1 = e.Location;
                // The pending targets start at the present bounds, so a release without a drag
                // leaves the window where and as it is.
                LocationX = Left;
                LocationY = Top;
                SizeX = Width;
                SizeY = Height;
            }
        }

        /// <summary>
        /// While the left button is held, the zone computed on the last unpressed move stays fixed.
        /// Only the pending target in LocationX, LocationY, SizeX and SizeY is updated, and the form
        /// moves and resizes on MouseUp. Without the button held, the zone and cursor are
        /// refreshed.
        /// </summary>
        private void FormPage_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Deltas are measured from the press point p. The form does not move during the
                // gesture, so e stays relative to its original position. For example, pressing the
                // top edge at Y=3 and moving to Y=-47 with Height 722 gives SizeY 772 and LocationY =
                // Top - 50.
                switch (m_MousePointPosition)
                {
                    // Both drag zones move the pending location by the pointer's offset from p
                    // without changing size, so SizeX and SizeY keep the values MouseDown seeded.
                    case EnumMousePointPosition.MouseSizeNone:
                        LocationX = this.Left + e.X - p.X;
                        LocationY = this.Top + e.Y - p.Y;
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        LocationX = this.Left + e.X - p.X;
                        LocationY = this.Top + e.Y - p.Y;
                        break;
                    // Each edge case writes all four pending values, but only while the new height
                    // or width stays above the Normal floor. Once the drag crosses the floor, the
                    // last accepted values remain.
                    case EnumMousePointPosition.MouseSizeTop:
                        if (this.Height + (p.Y - e.Y) > NormalHeight)
                        {
                            LocationX = Left;
                            LocationY = this.Top + (e.Y - p.Y);
                            SizeX = Width;
                            SizeY = this.Height + (p.Y - e.Y);
                        }
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        if (this.Height + (e.Y - p.Y) > NormalHeight)
                        {
                            LocationX = Left;
                            LocationY = Top;
                            SizeX = Width;
                            SizeY = this.Height + (e.Y - p.Y);
                        }
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        if (this.Width + (p.X - e.X) > NormalWidth)
                        {
                            LocationX = this.Left + (e.X - p.X);
                            LocationY = Top;
                            SizeX = Width + (p.X - e.X);
                            SizeY = Height;
                        }
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        if (this.Width + (e.X - p.X) > NormalWidth)
                        {
                            LocationX = Left;
                            LocationY = Top;
                            SizeX = Width + (e.X - p.X);
                            SizeY = Height;
                        }
                        break;
                    // Corner cases test each axis separately, so at the floor one axis can stop
                    // while the other keeps following the pointer. For example, at width 903 a
                    // further inward drag freezes SizeX while SizeY still changes.
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        if (this.Width + (p.X - e.X) > NormalWidth)
                        {
                            LocationX = this.Left + (e.X - p.X);
                            SizeX = this.Width + (p.X - e.X);
                        }
                        if (this.Height + (p.Y - e.Y) > NormalHeight)
                        {
                            LocationY = this.Top + (e.Y - p.Y);
                            SizeY = this.Height + (p.Y - e.Y);

                        }
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        if (Width + (e.X - p.X) > NormalWidth)
                        {
                            LocationX = Left;
                            SizeX = Width + (e.X - p.X);
                        }
                        if (Height + (p.Y - e.Y) > NormalHeight)
                        {
                            LocationY = this.Top + (e.Y - p.Y);
                            SizeY = Height + (p.Y - e.Y);

                        }
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        if (Width + (p.X - e.X) > NormalWidth)
                        {
                            LocationX = this.Left + (e.X - p.X);
                            SizeX = Width + (p.X - e.X);
                        }
                        if (Height + (e.Y - p.Y) > NormalHeight) 
                        {
                            LocationY = Top;
                            SizeY = Height + (e.Y - p.Y);

                        }
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        if (Width + (e.X - p.X) > NormalWidth)
                        {
                            LocationX = Left;
                            SizeX = Width + (e.X - p.X);
                        }
                        if (Height + (e.Y - p.Y) > NormalHeight)
                        {
                            LocationY = Top;
                            SizeY = Height + (e.Y - p.Y);

                        }
                        break;
                }
            }
            else
            {
                // With no button held, the zone is recomputed on every move and the cursor shows
                // the matching resize arrow. Both the drag and none zones show the plain arrow.
                m_MousePointPosition = MousePointPosition(Size, e);
                switch (m_MousePointPosition)
                {
                    //因窗体调整大小只需要四面和四角所以，只弄了八个，若需要全面调整可自行增加
                    case EnumMousePointPosition.MouseSizeNone:
                        this.Cursor = Cursors.Arrow; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseDrag:
                        this.Cursor = Cursors.Arrow; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeTop:
                        this.Cursor = Cursors.SizeNS; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeBottom:
                        this.Cursor = Cursors.SizeNS; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeLeft:
                        this.Cursor = Cursors.SizeWE; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeRight:
                        this.Cursor = Cursors.SizeWE; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeTopLeft:
                        this.Cursor = Cursors.SizeNWSE; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeTopRight:
                        this.Cursor = Cursors.SizeNESW; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeBottomLeft:
                        this.Cursor = Cursors.SizeNESW; //设置鼠标指针
                        break;
                    case EnumMousePointPosition.MouseSizeBottomRight:
                        this.Cursor = Cursors.SizeNWSE; //设置鼠标指针
                        break;
                }
            }
        }

        /// <summary>
        /// Applies the staged bounds in one step, then rebuilds the current tab for the new size. A
        /// pending location of exactly (0, 0) leaves Location unchanged.
        /// </summary>
        private void FormPage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {                
                if (LocationX == 0 && LocationY == 0)
                {
                }
                else
                {
                    Location = new Point(LocationX, LocationY);
                }          
                this.Cursor = Cursors.Arrow; //设置鼠标指针
                // MouseDown sets the targets to the present bounds, so a release without a drag
                // reapplies those.
                Size = new Size(SizeX, SizeY);
                // Resetting the zone keeps a later press from reusing a stale edge before the next
                // unpressed move recomputes it.
                m_MousePointPosition = EnumMousePointPosition.MouseSizeNone;
                GetTabControl(UserTopControl.SelectTab);
            }
        }

        //加载皮肤上事件实例对象
        #region "UserTopControl 对象事件实现"
        private void SetFormTopClick()
        {
            // Every subscription here is to a static event of another class. These handlers stay
            // attached, and keep this form reachable, until the process ends.
            UserTopControl.addPageControl_Click += new UserTopControl.AddPageControl(formTop_addPageControl_Click);
            UserTopControl.addCenterControl_Click += new UserTopControl.AddCenterControl(formTop_addCenterControl_Click);
            UserTopControl.addCourseControl_Click += new UserTopControl.AddCourseControl(formTop_addCourseControl_Click);
            UserTopControl.addResourceControl_Click += new UserTopControl.AddResourceControl(formTop_addResourceControl_Click);
            UserTopControl.addHelpControl_Click += new UserTopControl.AddHelpControl(formTop_addHelpControl_Click);

            UserTopControl.formWeb_Click += new UserTopControl.FormWeb(formTop_formWeb_Click);            
            UserTopControl.formSet_Click += new UserTopControl.FormSet(formTop_formSet_Click);
            UserTopControl.formMin_Click += new UserTopControl.FormMin(formTop_formMin_Click);
            UserTopControl.formMax_Click += new UserTopControl.FormMax(formTop_formMax_Click);
            UserTopControl.pictureBox_MaxEnter += new UserTopControl.PictureBox_MaxEnter(UserTopControl_pictureBox_MaxEnter);
            UserTopControl.pictureBox_MaxLeave += new UserTopControl.PictureBox_MaxLeave(UserTopControl_pictureBox_MaxLeave);
            UserTopControl.formExit_Click += new UserTopControl.FormExit(formTop_formExit_Click);

            UserTopControl.formMouseDown_Click += new UserTopControl.FormMouseDown(formTop_formMouseDown_Click);
            UserTopControl.formMouseMove_Click += new UserTopControl.FormMouseMove(formTop_formMouseMove_Click);
            UserTopControl.formMouseUp_Click += new UserTopControl.FormMouseUp(formTop_FormMouseUp_Click);

            UserTopControl.panelTopMouseClick += new UserTopControl.PanelTopMouseClick(UserTopControl_panelTopMouseClick);


            UserTopControl.panelScoreMouseEnter += new UserTopControl.PanelScoreMouseEnter(UserTopControl_panelScoreMouseEnter);
            UserTopControl.panelBindClick += new UserTopControl.PanelBindClick(UserTopControl_panelBindClick);
            UserTopControl.panelTopMouseEnter += new UserTopControl.PanelTopMouseEnter(UserTopControl_panelTopMouseEnter);


            UserBottomControl.getUserHome_Click += new UserBottomControl.GetUserHome(UserBottomControl_getUserHome_Click);
            UserBottomControl.userBottomClick += new UserBottomControl.UserBottomClick(UserBottomControl_userBottomClick);


            UserPageControl.pbChinese_Click += new UserPageControl.PBoxChinese_Click(UserPageControl_pbChinese_Click);



            UserTopControl.getUserRight += new UserTopControl.GetUserRight(UserTopControl_getUserRight);
            FormUserLogin.userLoginClick += new FormUserLogin.UserLoginClick(FormUserLogin_userLoginClick);
            FormScore.picRecordClick += new FormScore.PicRecordClick(FormScore_picRecordClick);
            FormScoreTo.picBoxLogin += new FormScoreTo.PicBoxLogin(FormScoreTo_picBoxLogin);
            FormSetT.userOut_Click += new FormSetT.UserOut_Click(FormSet_userOut_Click);
            UserCourseCatalogControl.html_Click += new UserCourseCatalogControl.Html_Click(UserCourseCatalogControl_html_Click);
        }

        /// <summary>
        /// Closes both score popups and sets the static UserCourseCatalogControl.IsWheel flag to
        /// true. Settings popups stay open.
        /// </summary>
        private void UserRightControl_htmlMouseEnter(object sender, HtmlElementEventArgs e)
        {
 
                if (formScore != null)
                {
                    formScore.Close();
                }
                if (formScoreTo != null)
                {
                    formScoreTo.Close();
                }
               UserCourseCatalogControl.IsWheel = true;
        }

        /// <summary>
        /// Same steps as UserRightControl_htmlMouseEnter, for the pointer entering the top panel.
        /// </summary>
        private void UserTopControl_panelTopMouseEnter(object sender, EventArgs e)
        {

                if (formScore != null)
                {
                    formScore.Close();
                }
                if (formScoreTo != null)
                {
                    formScoreTo.Close();
                }
                UserCourseCatalogControl.IsWheel = true;
        }
        /// <summary>
        /// The login state picks the popup: an empty FormUserLogin.userid opens FormScoreTo, and
        /// any other value opens FormScore. The previous instance of that kind is closed before a
        /// new one replaces the field. The popup is placed 70 pixels in from the form's right edge
        /// and 31 below its top; for a form whose Right is 1200 and a popup 300 wide, X is 830.
        /// </summary>
        private void UserTopControl_panelScoreMouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (FormUserLogin.userid == "")
                {
                    if (formScoreTo != null)
                    {
                        formScoreTo.Close();
                    }
                    formScoreTo = new FormScoreTo();
                    formScoreTo.Location = new Point(this.Right - formScoreTo.Width - 70, this.Top + 31);
                    formScoreTo.Show();
                }
                else
                {
                    if (formScore != null)
                    {
                        formScore.Close();
                    }
                    formScore = new FormScore();
                    formScore.Location = new Point(this.Right - formScore.Width - 70, this.Top + 31);
                    formScore.Show();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Relays FormSetT.userOut_Click to this form's own static event, checking for subscribers
        /// first.
        /// </summary>
        public static event UserOut_Click userOut_Click;
        private void FormSet_userOut_Click(object sender, MouseEventArgs e)
        {
            if (userOut_Click!=null)
            {
                userOut_Click(sender, e);
            }
        }
        /// <summary>
        /// Raised after a login succeeds from the logged-out score popup or from the bind panel.
        /// </summary>
        public static event PicBoxLoginTo picBoxLoginTo;
        private void FormScoreTo_picBoxLogin(object sender, MouseEventArgs e)
        {
            // Both score popups close before the modal login opens, so neither stays above it. The
            // event fires only when the login and the confirmation box both return OK.
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }

            FormUserLogin formLogin = new FormUserLogin();
            DialogResult resultLogin = formLogin.ShowDialog();
            if (resultLogin == DialogResult.OK)
            {
                FormShow formShow = new FormShow("登录成功");
                DialogResult result = formShow.ShowDialog();
                if (result == DialogResult.OK)
                {
                    picBoxLoginTo(sender, e);
                }
            }
        }
        /// <summary>
        /// Raised after an activation succeeds from the bind panel.
        /// </summary>
        public static event PicBoxLogin picBoxLogin;
        /// <summary>
        /// This handler opens modal dialogs: login when logged out,
        /// activation when logged in. The forwarded event fires only after both the dialog and the
        /// confirmation return OK.
        /// </summary>
        private void UserTopControl_panelBindClick(object sender, MouseEventArgs e)
        {
            if (FormUserLogin.userid == "")
            {
                FormUserLogin formLogin = new FormUserLogin();
                DialogResult resultLogin = formLogin.ShowDialog();
                if (resultLogin == DialogResult.OK)
                {
                    FormShow formShow = new FormShow("登录成功");
                    DialogResult result = formShow.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        picBoxLoginTo(sender, e);
                    }
                }
            }
            else
            {
                FormActivation formActivation = new FormActivation();
                DialogResult resultActivation = formActivation.ShowDialog();
                if (resultActivation == DialogResult.OK)
                {
                    FormShow formShow = new FormShow("激活成功");
                    DialogResult result = formShow.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        picBoxLogin(sender, e);
                    }
                }
            }
        }
        /// <summary>
        /// A click anywhere on the top panel closes all four popups and does nothing else.
        /// </summary>
        private void UserTopControl_panelTopMouseClick(object sender, EventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
        }

        #endregion

        #region "UserHomeControl 对象事件实现"

        /// <summary>
        /// This handler and the next two repeat the close-all-popups step for clicks in the catalog
        /// page, the right-hand page and the bottom bar.
        /// </summary>
        private void UserCourseCatalogControl_html_Click(object sender, EventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
        }

        private void UserRightControl_html_Click(object sender, HtmlElementEventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
        }

        private void UserBottomControl_userBottomClick(object sender, EventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
        }
        /// <summary>
        /// Same as the score hover handler, except the popup sits 30 pixels below the form's top
        /// instead of 31.
        /// </summary>
        private void UserTopControl_FormScoreClick(object sender, EventArgs e)
        {
            try
            {
                if (FormUserLogin.userid == "")
                {
                    if (formScoreTo != null)
                    {
                        formScoreTo.Close();
                    }
                    formScoreTo = new FormScoreTo();
                    formScoreTo.Location = new Point(this.Right - formScoreTo.Width - 70, this.Top + 30);
                    formScoreTo.Show();
                }
                else
                {
                    if (formScore != null)
                    {
                        formScore.Close();
                    }
                    formScore = new FormScore();
                    formScore.Location = new Point(this.Right - formScore.Width - 70, this.Top + 30);
                    formScore.Show();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Raised after a login started from the right-hand page succeeds. This path checks for
        /// subscribers before raising it.
        /// </summary>
        public static event HtmlLogin_Click htmlLogin_Click;
        private void UserRightControl_htmlLogin_Click(object sender, HtmlElementEventArgs e)
        {
            FormUserLogin formLogin = new FormUserLogin();
            DialogResult resultLogin = formLogin.ShowDialog();
            if (resultLogin == DialogResult.OK)
            {
                FormShow formShow = new FormShow("登录成功");
                DialogResult result = formShow.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (htmlLogin_Click != null)
                    {
                        htmlLogin_Click(sender, e);
                    }
                }
            }
        }

        private void FormUserLogin_userLoginClick(object sender, EventArgs e)
        {
            if (FormUserLogin.userid == "")
            {
            }
            else
            {
            }
        }

        private void UserTopControl_getUserRight(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows UserDzgControl directly and sets SelectTab to 0, the same page GetTabControl
        /// builds for any index outside 1 to 5. This path clears the table without disposing the
        /// controls that were on it.
        /// </summary>
        private void UserRightControl_openDzgShow_Click(object sender, EventArgs e)
        {
            UserTopControl.SelectTab = 0;
            formTable.Controls.Clear();
            UserDzgControl ucDzgCenter = new UserDzgControl(formTable.Width, formTable.Height);
            formTable.Controls.Add(ucDzgCenter);
        }
        #endregion


        /// <summary>
        /// The picture box's name selects the course. When UserPageControl.SelTab is 1, the names
        /// map to FormCourse with an s12 identifier, except 1a to FormCourse2 and 6b to
        /// FormCourse4. Any other tab maps them to FormCourse5 with the matching s22 identifier. A
        /// name outside the list opens nothing, and a sender that is not a PictureBox makes the
        /// cast throw.
        /// </summary>
        private void UserPageControl_pbChinese_Click(object sender, MouseEventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            if (UserPageControl.SelTab==1)//幼儿园
            {
                switch (pb.Name)
                {
                    case "pbChinese1a":
                        // Each modal course form is disposed after ShowDialog returns, because a
                        // form closed from a modal loop is hidden rather than disposed.
                        FormCourse2 formCourse2 = new FormCourse2();
                        formCourse2.ShowDialog();
                        formCourse2.Dispose();
                        break;
                    case "pbChinese1b":
                        FormCourse formCourse = new FormCourse("s1201b");
                        formCourse.ShowDialog();
                        formCourse.Dispose();
                        break;
                    case "pbChinese2a":
                        FormCourse formCourse1 = new FormCourse("s1202a");
                        formCourse1.ShowDialog();
                        formCourse1.Dispose();
                        break;
                    case "pbChinese2b":
                        FormCourse formCours2 = new FormCourse("s1202b");
                        formCours2.ShowDialog();
                        formCours2.Dispose();
                        break;
                    case "pbChinese3a":
                        FormCourse formCourse3 = new FormCourse("s1203a");
                        formCourse3.ShowDialog();
                        formCourse3.Dispose();
                        break;
                    case "pbChinese3b":
                        FormCourse formCourse4 = new FormCourse("s1203b");
                        formCourse4.ShowDialog();
                        formCourse4.Dispose();
                        break;
                    case "pbChinese4a":
                        FormCourse formCours5 = new FormCourse("s1204a");
                        formCours5.ShowDialog();
                        formCours5.Dispose();
                        break;
                    case "pbChinese4b":
                        FormCourse formCourse5 = new FormCourse("s1204b");
                        formCourse5.ShowDialog();
                        formCourse5.Dispose();
                        break;
                    case "pbChinese5a":
                        FormCourse formCours = new FormCourse("s1205a");
                        formCours.ShowDialog();
                        formCours.Dispose();
                        break;
                    case "pbChinese5b":
                        FormCourse formCours1 = new FormCourse("s1205b");
                        formCours1.ShowDialog();
                        formCours1.Dispose();
                        break;
                    case "pbChinese6a":
                        FormCourse formCours3 = new FormCourse("s1206a");
                        formCours3.ShowDialog();
                        formCours3.Dispose();
                        break;
                    case "pbChinese6b":
                        FormCourse4 formCours4 = new FormCourse4();
                        formCours4.ShowDialog();
                        formCours4.Dispose();
                        break;
                }
            }
            else
            {
                switch (pb.Name)
                {
                    case "pbChinese1a":
                        FormCourse5 formCourse = new FormCourse5("s2201a");
                        formCourse.ShowDialog();
                        formCourse.Dispose();
                        break;
                    case "pbChinese1b":
                        FormCourse5 formCourse1 = new FormCourse5("s2201b");
                        formCourse1.ShowDialog();
                        formCourse1.Dispose();
                        break;
                    case "pbChinese2a":
                        FormCourse5 formCourse2 = new FormCourse5("s2202a");
                        formCourse2.ShowDialog();
                        formCourse2.Dispose();
                        break;
                    case "pbChinese2b":
                        FormCourse5 formCourse4 = new FormCourse5("s2202b");
                        formCourse4.ShowDialog();
                        formCourse4.Dispose();
                        break;
                    case "pbChinese3a":
                        FormCourse5 formCourse5 = new FormCourse5("s2203a");
                        formCourse5.ShowDialog();
                        formCourse5.Dispose();
                        break;
                    case "pbChinese3b":
                        FormCourse5 formCourse6 = new FormCourse5("s2203b");
                        formCourse6.ShowDialog();
                        formCourse6.Dispose();
                        break;
                    case "pbChinese4a":
                        FormCourse5 formCourse7 = new FormCourse5("s2204a");
                        formCourse7.ShowDialog();
                        formCourse7.Dispose();
                        break;
                    case "pbChinese4b":
                        FormCourse5 formCourse8 = new FormCourse5("s2204b");
                        formCourse8.ShowDialog();
                        formCourse8.Dispose();
                        break;
                    case "pbChinese5a":
                        FormCourse5 formCourse9 = new FormCourse5("s2205a");
                        formCourse9.ShowDialog();
                        formCourse9.Dispose();
                        break;
                    case "pbChinese5b":
                        FormCourse5 formCourse10 = new FormCourse5("s2205b");
                        formCourse10.ShowDialog();
                        formCourse10.Dispose();
                        break;
                    case "pbChinese6a":
                        FormCourse5 formCourse11 = new FormCourse5("s2206a");
                        formCourse11.ShowDialog();
                        formCourse11.Dispose();
                        break;
                    case "pbChinese6b":
                        FormCourse5 formCourse12 = new FormCourse5("s2206b");
                        formCourse12.ShowDialog();
                        formCourse12.Dispose();
                        break;
                }
            }
        }

        //加载 用户中心  事件实例对象
        public void GetTabControl(int TabIndex)
        {
            // Rebuilds the central table for a tab index. It closes every popup, recomputes rightH
            // for the window state, disposes and removes the current page, then creates a new page
            // sized to formTable. Indexes 1 and 3 build catalog controls, 4 the course page, and 5
            // the help page with its saved sub-tab. Index 2 leaves the table empty, and any other
            // value resets SelectTab to 0 and shows UserDzgControl. SizeChanged and MouseUp both
            // call it, so every resize builds a fresh page.
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
            if (WindowState == FormWindowState.Normal)
            {
                rightH = 517;
            }
            else
            {
                // For example, a working area 1040 pixels high minus the 125-pixel top bar, the
                // 31-pixel bottom bar and 1 gives 883.
                rightH = Screen.PrimaryScreen.WorkingArea.Height - formTop.Height - formBottom.Height-1;
            }
            // Controls.Clear removes controls without disposing them, so the page shown so far is
            // disposed first; each tab's page is built anew below.
            for (int i = formTable.Controls.Count - 1; i >= 0; i--)
            {
                formTable.Controls[i].Dispose();
            }
            formTable.Controls.Clear();
            if (TabIndex == 1)
            {
                // The field still refers to the instance built the last time this tab was shown;
                // it is disposed before a new one replaces it.
                if (userHome!=null)
                {
                    userHome.Dispose();
                }
                userHome = new UserCourseCatalogControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(userHome);
            }
            else if (TabIndex == 2)
            {
                // Tab 2 returns with the table left empty, because the old page was already
                // removed above.
                return;
            }
            else if (TabIndex == 3)
            {
                if (userCourseCatalog!=null)
                {
                    userCourseCatalog.Dispose();
                }
                userCourseCatalog = new UserCourseCatalogControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(userCourseCatalog);
            }
            else if (TabIndex == 4)
            {
                if (userPage != null)
                {
                    userPage.Dispose();
                }
                userPage = new UserPageControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(userPage);
            }
            else if (TabIndex == 5)
            {
                if (userHelp!=null)
                {
                    userHelp.Dispose();
                }
                userHelp = new UserHelpControl(formTable.Width, formTable.Height, UserHelpControl.SelectTab);
                formTable.Controls.Add(userHelp);
            }
            else
            {
                // With SelectTab reset to 0, later rebuilds from SizeChanged or MouseUp return to
                // this page instead of the unmatched index.
                UserTopControl.SelectTab = 0;
                formTable.Controls.Clear();
                UserDzgControl ucDzgCenter = new UserDzgControl(formTable.Width, formTable.Height);
                formTable.Controls.Add(ucDzgCenter);
            }

            
        }

        #region "顶部控件事件实现"
        /// <summary>
        /// The five tab handlers read UserTopControl.SelectTab when the event fires, so the tab
        /// shown is whatever that static holds at that moment.
        /// </summary>
        private void formTop_addPageControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }

        private void formTop_addCenterControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }

        private void formTop_addCourseControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }

        private void formTop_addResourceControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }

        private void formTop_addHelpControl_Click(object sender, MouseEventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }

        private void UserTopControl_getSetUpOrWeb_Click(object sender, EventArgs e)
        {
        }

        private void formTop_formWeb_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes all popups, then opens FormSetTo when logged out or FormSetT when logged in. The
        /// popup is aligned Band pixels in from the right edge and 31 below the top; for a form
        /// whose Right is 1058 and a popup 250 wide, X is 798.
        /// </summary>
        private void formTop_formSet_Click(object sender, EventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
            if (FormUserLogin.userid == "")
            {
                formSetTo = new FormSetTo();
                formSetTo.Location = new Point(this.Right - formSetTo.Width - Band, this.Top + 31);
                formSetTo.Show();
            }
            else
            {
                formSetT = new FormSetT();
                formSetT.Location = new Point(this.Right - formSetT.Width - Band, this.Top + 31);
                formSetT.Show();
            }
        }

        /// <summary>
        /// The popups are separate top-level forms with no owner, so they are closed first;
        /// otherwise they would stay visible after minimizing.
        /// </summary>
        private void formTop_formMin_Click(object sender, EventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The hover image follows the current state: the enlarge icon while normal, the narrow
        /// icon otherwise. The sender is kept in pMaxBox.
        /// </summary>
        private void UserTopControl_pictureBox_MaxEnter(object sender, EventArgs e)
        {
            pMaxBox = (PictureBox)sender;
            if (WindowState == FormWindowState.Normal)
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.Enlarge_on;
            }
            else
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.narrow_on;
            }
        }

        /// <summary>
        /// Leaving restores the off image for the same state.
        /// </summary>
        private void UserTopControl_pictureBox_MaxLeave(object sender, EventArgs e)
        {
            pMaxBox = (PictureBox)sender;
            if (WindowState == FormWindowState.Normal)
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.Enlarge_off;
            }
            else
            {
                pMaxBox.BackgroundImage = ZalneRia.Properties.Resources.narrow_off;
            }
        }

        /// <summary>
        /// Toggles between normal and a borderless maximize. MaximumSize is capped at the working
        /// area, so the maximized window does not cover the taskbar.
        /// </summary>
        private void formTop_formMax_Click(object sender, EventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
            // rightH set here is recomputed by GetTabControl when SizeChanged fires. setWindow is
            // not updated on this path.
            if (WindowState == FormWindowState.Normal)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
                rightH = Screen.PrimaryScreen.WorkingArea.Height - formTop.Height - formBottom.Height - 1;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                rightH = 517;
            }
        }

        /// <summary>
        /// Reads two options under Platform's fifth child: its fourth child says whether to ask,
        /// and its SetType attribute decides, when not asking, between closing and hiding to the
        /// tray. In the FormExit dialog, Yes closes, No hides to the tray, and any other result
        /// leaves the window as it is. Any exception while reading the config closes the form.
        /// </summary>
        private void formTop_formExit_Click(object sender, EventArgs e)
        {
            try
            {
                string xml = SqlHelper.GetXml();
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(xml);
                string exitTip = xmlDoc.SelectSingleNode("Platform").ChildNodes[4].ChildNodes[3].InnerXml;
                if (exitTip == "false")
                {
                    string setType = ((XmlElement)xmlDoc.SelectSingleNode("Platform").ChildNodes[4]).GetAttribute("SetType");
                    if (setType == "true")
                    {
                        Close();
                    }
                    else
                    {
                        this.Hide();
                        // The tray icon is visible only while the form is hidden; the restore
                        // paths hide it again.
                        notifyIconZenretro.Visible = true;
                        notifyIconZenretro.ShowBalloonTip(30, "提示", "学习平台最小化", ToolTipIcon.Info);
                        // The state is saved before minimizing, so tmiShow and the tray click can
                        // restore the window maximized or normal.
                        setWindow = WindowState;
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
                else
                {
                    FormExit formExit = new FormExit();
                    DialogResult result = formExit.ShowDialog();
                    if (result == DialogResult.Yes)
                    {
                        Close();
                    }
                    else if (result == DialogResult.No)
                    {
                        this.Hide();
                        notifyIconZenretro.Visible = true;
                        notifyIconZenretro.ShowBalloonTip(30, "提示", "学习平台最小化", ToolTipIcon.Info);
                        setWindow = WindowState;
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            catch
            {
                Close();
            }
        }

        /// <summary>
        /// Closes all popups and records the press point for the title-bar drag. It does not check
        /// which button was pressed.
        /// </summary>
        private void formTop_formMouseDown_Click(object sender, MouseEventArgs e)
        {
            if (formSetT != null)
            {
                formSetT.Close();
            }
            if (formSetTo != null)
            {
                formSetTo.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
            if (formScore != null)
            {
                formScore.Close();
            }
            p = e.Location;
        }

        /// <summary>
        /// The title bar moves the form on every move, unlike the staged body drag. After each move
        /// the bar has shifted with the form, so the pointer sits at p again relative to the bar
        /// and each delta is only the motion since the last event.
        /// </summary>
        private void formTop_formMouseMove_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

        /// <summary>
        /// On release, a top edge that would land above the screen's top maximizes the window;
        /// otherwise the last offset is applied. For example, Top 5, p.Y 20 and a release at Y 10
        /// give 5 + 10 - 20 = -5, which maximizes.
        /// </summary>
        private void formTop_FormMouseUp_Click(object sender, MouseEventArgs e)
        {
            if (this.Top + e.Y - p.Y < 0)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }
        #endregion

        #region "链接图片事件"
        /// <summary>
        /// The link images show a hand cursor on hover, and entering their panel resets the arrow.
        /// </summary>
        private void panelUrl_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void pbZenretro1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZenretro1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of the six link images opens its site page in the default browser on a left click;
        /// other buttons are ignored.
        /// </summary>
        private void pbZenretro1_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning.example/shop/");
            }
        }

        private void pbZenretro2_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZenretro2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pbZenretro2_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning.example/online/");
            }
        }

        private void pbZenretro3_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZenretro3_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pbZenretro3_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning.example/education/");
            }
        }

        private void pbZenretro4_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZenretro4_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pbZenretro4_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning.example/family/");
            }
        }

        private void pbZenretro5_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZenretro5_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pbZenretro5_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning.example/resources/");
            }
        }

        private void pbZenretro6_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbZenretro6_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pbZenretro6_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning.example/distraction/");
            }
        }
        #endregion

        /// <summary>
        /// The bottom bar's home click rebuilds whatever tab SelectTab holds, not a fixed one.
        /// </summary>
        private void UserBottomControl_getUserHome_Click(object sender, EventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }
        /// <summary>
        /// The picture box's Name is the course identifier handed to Play.
        /// </summary>
        private void UserHomeControl_pBoxPlay_Click(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                PictureBox pb = (PictureBox)sender;
               
                Play(pb.Name);
            } 
        }



        /// <summary>
        /// Label variant of the play click; its Name is likewise the course identifier.
        /// </summary>
        private void UserHomeControl_lblPlay_Click(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                Label pb = (Label)sender;
                Play(pb.Name);
            }
        }

        /// <summary>
        /// Takes a single "exe,argument" string so it fits ParameterizedThreadStart. Starts exes[0]
        /// with exes[1] as its argument. Any failure, including a string without a comma, shows
        /// the player error on this thread.
        /// </summary>
        public static void PlayEXE(object exeAndArgument)
        {
            try
            {
                string exe = exeAndArgument.ToString();
               
                string[] exes = exe.Split(',');
                Process.Start(exes[0], exes[1]);
            }
            catch
            {
                FormMessage formShowMessage = new FormMessage("播放器错误", "确定", "", 1, false);
                formShowMessage.ShowDialog();
            }
        }
        /// <summary>
        /// Decides whether the disc described by UserBottomControl.strs holds this course, then
        /// picks a player. strs[0] is first compared with the course ID, and a direct match plays
        /// from the drive root. Otherwise the ID's first two characters are swapped for related
        /// prefixes while the next three are kept, and a match plays from a folder named after the
        /// original ID. With no match, a non-empty CoursePlay from the database still plays; an
        /// empty one shows the insert-disc message.
        /// </summary>
        public void Play(string courseID)
        {
            string course = courseID;
            CourseModel courseModel = CourseBLL.GetCourseByID(courseID);
            string tishi = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                bool bcourse = false;
                if (UserBottomControl.strs != null)
                {
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        bcourse = true;
                        course = "";
                    }
                    else
                    {
                        // Substring(2, 3) keeps characters 2 to 4, so an ID such as 12345 becomes
                        // 14345, which is compared both plain and with a leading c. IDs shorter
                        // than five characters throw here and fall to the general catch.
                        if (course.Substring(0, 2) == "12" || course.Substring(0, 2) == "42")
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                            {
                                bcourse = true;
                            }
                        }
                        else if (course.Substring(0, 2) == "22" || course.Substring(0, 2) == "52")
                        {
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                            {
                                bcourse = true;
                            }
                        }
                        if (!bcourse)
                        {
                            // For a 12 or 22 prefix, a failed 14 or 24 test tries 15, then 16 and
                            // 17. courseID is rewritten each time, but characters 2 to 4 stay
                            // those of the original ID.
                            if (course.Substring(0, 2) == "12" || course.Substring(0, 2) == "22")
                            {
                                courseID = "15" + courseID.Substring(2, 3);

                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    bcourse = true;
                                }
                                else
                                {
                                    courseID = "16" + courseID.Substring(2, 3);                               
                                    if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                    {
                                        bcourse = true;
                                    }
                                    courseID = "17" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                    {
                                        bcourse = true;
                                    }
                                }
                            }
                            else if (course.Substring(0, 2) == "12" || course.Substring(0, 2) == "22" || course.Substring(0, 2) == "32"||course.Substring(0,2)=="31")
                            {
                                courseID = "16" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    bcourse = true;
                                }
                                courseID = "17" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    bcourse = true;
                                }
                                courseID = "72" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                {
                                    bcourse = true;
                                }
                            }
                            else if (course.Substring(0, 2) == "33")
                            {
                                courseID = "72" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    bcourse = true;
                                }
                            }
                        }
                    }
                }
                // The form hides while a player runs modally. Start files are probed in order:
                // start.swf opens FormPlaySwf, index.html and then bin\index.html open FormPlayH5
                // in mode 2, and when none of them exists start.exe is launched on a background
                // thread with bin\index.html as its argument.
                if (bcourse)
                {
                    this.Visible = false;
                    // course is empty after a direct match, so the path is the drive value plus
                    // \start.swf. After a prefix match it is the drive value, the original ID and
                    // \start.swf.
                    courseModel.CoursePlay = UserBottomControl.drives + course + "\\start.swf";
                    if (!File.Exists(courseModel.CoursePlay))
                    {
                        //另一个地址
                        courseModel.CoursePlay = UserBottomControl.drives + course + "\\index.html";
                        if (!File.Exists(courseModel.CoursePlay))
                        {
                            courseModel.CoursePlay = UserBottomControl.drives + course + "\\bin\\index.html";
                            if (!File.Exists(courseModel.CoursePlay))
                            {
                                courseModel.CoursePlay = UserBottomControl.drives + course + "\\start.exe";
                                string exereal = UserBottomControl.drives + course + "\\bin\\index.html";
                                
                                // PlayEXE takes a single object, so the executable and its
                                // argument are joined with a comma and split again there. The
                                // executable path must therefore contain no comma.
                                string exereals = courseModel.CoursePlay + ","+exereal;
                                Thread thrProcess = new Thread(new ParameterizedThreadStart(PlayEXE));
                                thrProcess.IsBackground = true;
                                thrProcess.Start(exereals);
                                // The form is shown again right away, because the external program
                                // runs on its own rather than as a modal dialog.
                                this.Visible = true;
                            }
                            else
                            {
                                FormPlayH5 formPlay = new FormPlayH5(courseModel,2);
                                formPlay.ShowDialog();
                                this.Visible = true;
                            }
                        }
                        else
                        {
                            FormPlayH5 formPlay = new FormPlayH5(courseModel,2);
                            formPlay.ShowDialog();
                            this.Visible = true;
                        }

                    }
                    else
                    {
                        FormPlaySwf formPlay = new FormPlaySwf(courseModel, (int)PlayType.Course);
                        formPlay.ShowDialog();
                        this.Visible = true;
                    }
                }
                else
                {
                    // Without a disc match, a stored CoursePlay path still plays; the disc is
                    // asked for only when that path is empty.
                    if (courseModel.CoursePlay != "")
                    {
                        this.Visible = false;

                        FormPlaySwf formPlay = new FormPlaySwf(courseModel, (int)PlayType.Course);
                        formPlay.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        FormMessage formMessage = new FormMessage(tishi, "确定", "", 1, false);
                        formMessage.ShowDialog();
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // A null reference shows the insert-disc message and writes the exception text to
                // log.txt beside the executable. FileMode.Create replaces any earlier log.
                FormMessage formMessage = new FormMessage(tishi, "确定", "", 1, false);
                formMessage.ShowDialog();
                Byte[] info = new UTF8Encoding(true).GetBytes(ex.ToString());
                using (FileStream fs = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                {
                    fs.Write(info, 0, info.Length);
                    fs.Dispose();
                    fs.Close();
                }
            }
            catch(Exception ex)
            {
                // Any other exception picks its message by the extension of CoursePlay. For .swf
                // and .html the exception is logged and OK opens a runtime download page; other
                // extensions, such as .exe, show nothing.
                string courseEnd = Path.GetExtension(courseModel.CoursePlay.ToString());

                if (courseEnd == ".swf")//flash播放器
                {
                    tishi = "您的系统可能缺少flash 播放器，请下载安装。";
                    FormMessage formMessage1 = new FormMessage(tishi, "确定", "", 1, false);
                    DialogResult result = formMessage1.ShowDialog();
                    Byte[] info = new UTF8Encoding(true).GetBytes(ex.ToString());
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(info, 0, info.Length);
                        fs.Dispose();
                        fs.Close();
                    }
                    if (result == DialogResult.OK)
                    {
                        Process.Start("http://pt.learning.example/flashplayer.aspx");
                    }
                }
                else if (courseEnd == ".html")//html播放器
                {
                    tishi = "您的系统可能缺少Microsoft Visual C++ 2012，请下载安装并重启计算机。";
                    FormMessage formMessage1 = new FormMessage(tishi, "确定", "", 1, false);
                    DialogResult result = formMessage1.ShowDialog();
                    Byte[] info = new UTF8Encoding(true).GetBytes(ex.ToString());
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(info, 0, info.Length);
                        fs.Dispose();
                        fs.Close();
                    }
                    if (result == DialogResult.OK)
                    {
                        Process.Start("http://pt.learning.example/vc/vcredist_2012_x86.exe");
                    }
                }
            }
        }

        /// <summary>
        /// A narrower form of Play: no c-prefixed variants, and 32 tries only 16. Every disc match
        /// plays start.swf in FormPlaySwf without probing other start files. Its messages pass 2
        /// instead of 1 as the fourth FormMessage argument, except in the general catch.
        /// </summary>
        public void Play2(string courseID)
        {
            string course = courseID;
            CourseModel courseModel = CourseBLL.GetCourseByID(courseID);
            string tishi = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                bool bcourse = false;
                if (UserBottomControl.strs != null)
                {
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        bcourse = true;
                        course = "";
                    }
                    else
                    {
                        if (course.Substring(0, 2) == "12" || course.Substring(0, 2) == "42")
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                            {
                                bcourse = true;
                            }
                        }
                        else if (course.Substring(0, 2) == "22" || course.Substring(0, 2) == "52")
                        {
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                            {
                                bcourse = true;
                            }
                        }
                        if (!bcourse)
                        {
                            if (course.Substring(0, 2) == "12" || course.Substring(0, 2) == "22")
                            {
                                courseID = "15" + courseID.Substring(2, 3);

                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    bcourse = true;
                                }
                                else
                                {
                                    courseID = "16" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == courseID)
                                    {
                                        bcourse = true;
                                    }
                                }
                            }
                            else if (course.Substring(0, 2) == "32")
                            {
                                courseID = "16" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                {
                                    bcourse = true;
                                }
                            }
                        }
                    }
                }
                if (bcourse)
                {
                    this.Visible = false;
                    courseModel.CoursePlay = UserBottomControl.drives + course + "\\start.swf";
                    FormPlaySwf formPlay = new FormPlaySwf(courseModel, (int)PlayType.Course);
                    formPlay.ShowDialog();
                    this.Visible = true;

                }
                else
                {
                    if (courseModel.CoursePlay != "")
                    {
                        this.Visible = false;

                        // Without a disc match the stored path plays with mode 2, where Play
                        // passes PlayType.Course.
                        FormPlaySwf formPlay = new FormPlaySwf(courseModel, 2);
                        formPlay.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        FormMessage formMessage = new FormMessage(tishi, "确定", "", 2, false);
                        formMessage.ShowDialog();
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                FormMessage formMessage = new FormMessage(tishi, "确定", "", 2, false);
                formMessage.ShowDialog();
                Byte[] info = Encoding.UTF8.GetBytes(ex.ToString());
                using (FileStream fs = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                {
                    fs.Write(info, 0, info.Length);
                    fs.Dispose();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                string courseEnd = Path.GetExtension(courseModel.CoursePlay.ToString());

                if (courseEnd == ".swf")//flash播放器
                {
                    tishi = "您的系统可能缺少flash 播放器，请下载安装。";
                    FormMessage formMessage1 = new FormMessage(tishi, "确定", "", 1, false);
                    DialogResult result = formMessage1.ShowDialog();
                    Byte[] info = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(info, 0, info.Length);
                        fs.Dispose();
                        fs.Close();
                    }
                    if (result == DialogResult.OK)
                    {
                        Process.Start("http://pt.learning.example/flashplayer.aspx");
                    }
                }
                else if (courseEnd == ".html")//html播放器
                {
                    tishi = "您的系统可能缺少Microsoft Visual C++ 2012，请下载安装并重启计算机。";
                    FormMessage formMessage1 = new FormMessage(tishi, "确定", "", 1, false);
                    DialogResult result = formMessage1.ShowDialog();
                    Byte[] info = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(info, 0, info.Length);
                        fs.Dispose();
                        fs.Close();
                    }
                    if (result == DialogResult.OK)
                    {
                        Process.Start("http://pt.learning.example/vc/vcredist_2012_x86.exe");
                    }
                }
            }
        }
        //直接播放课程 来自在线课程
        public void WebPlay(CourseModel courseModel)
        {
            // Checks connectivity with one ping to a public host, with a 1000 ms timeout, before
            // playing online in FormPlaySwf mode 2. A reply other than Success shows the
            // insert-disc message. An exception from the ping shows that message prefixed with the
            // network-unavailable text, and an exception from the player shows the disconnected
            // message.
            string tishi = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                //判断网络是否连接
                Ping ping = new Ping();
                PingReply preply = ping.Send("www.baidu.com", 1000);
                if (preply.Status == IPStatus.Success)
                {
                    try
                    {
                        this.Visible = false;
                        FormPlaySwf formPlaySwRead = new FormPlaySwf(courseModel, 2);
                        formPlaySwRead.ShowDialog();
                        this.Visible = true;
                    }
                    catch
                    {
                        FormMessage formShowMessage = new FormMessage("与服务器连接已断开，请播打技术支持电话：000－00000000", "确定", "", 1, false);
                        formShowMessage.ShowDialog();
                    }
                }
                else
                {
                    FormMessage formMessage = new FormMessage(tishi, "确定", "", 1, false);
                    formMessage.ShowDialog();
                }
            }
            catch
            {
                FormMessage formMessage = new FormMessage("网络连接不可用," + tishi, "确定", "", 1, false);
                formMessage.ShowDialog();
            }
        }
        //播放本地CD课程
        private void GetCDPlay(CourseModel courseModel)
        {
            // Plays only when the disc's ID in strs[0] equals the course ID and strs[1] is 1.
            // Every other case, including no disc record, asks for disc 1, and any exception shows
            // the player error.
            try
            {
                string tishi = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "学习光盘CD1！";
                if (UserBottomControl.strs != null)
                {
                    if (UserBottomControl.strs[0].ToString() == courseModel.CourseID && UserBottomControl.strs[1].ToString() == "1")
                    {
                        this.Visible = false;
                        FormPlaySwf formPlay = new FormPlaySwf(courseModel, (int)PlayType.Course);
                        formPlay.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        FormMessage formMessage = new FormMessage(tishi, "确定", "", 1, false);
                        formMessage.ShowDialog();
                    }
                }
                else
                {
                    FormMessage formMessage = new FormMessage(tishi, "确定", "", 1, false);
                    formMessage.ShowDialog();
                }
                
            }
            catch
            {
                FormMessage formShowMessage = new FormMessage("播放器错误", "确定", "", 1, false);
                formShowMessage.ShowDialog();
            }
        }

        /// <summary>
        /// The confirmation text comes from the picture box's Tag, and its Name is the course ID.
        /// On OK the course record is reset with an empty play path, the current time and type
        /// false, and passed with 0 to CourseBLL.UpdateCourseType. The tab is then rebuilt.
        /// </summary>
        private void UserHomeControl_pBoxDelete_Click(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                PictureBox pb = (PictureBox)sender;

                FormMessage formMessage = new FormMessage(pb.Tag.ToString(), "确定", "取消", 1, false);
                DialogResult result = formMessage.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string courseID = pb.Name;
                    CourseModel courseModel = new CourseModel();
                    courseModel.CourseID = courseID;
                    courseModel.CoursePlay = "";
                    courseModel.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    courseModel.CourseType = "false";
                    CourseBLL.UpdateCourseType(courseModel, 0);
                    GetTabControl(UserTopControl.SelectTab);
                }
            }
        }
        #region 窗体状态属性

        /// <summary>
        /// Fires on maximize, restore, minimize and every applied resize, and each time rebuilds
        /// the current page at the table's new size.
        /// </summary>
        private void FormPage_SizeChanged(object sender, EventArgs e)
        {
            GetTabControl(UserTopControl.SelectTab);
        }

        /// <summary>
        /// Stops formTop.thrTop when present, and sets bLogin on the top bar and bCD on the bottom
        /// bar. FormClosed and tmiExit set the same two flags.
        /// </summary>
        private void FormPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(formTop.thrTop!=null)
            {
                formTop.thrTop.Abort();
            }
            // Kills every process named ZenretroNews, including ones not started through pNews.
            Process[] ps = Process.GetProcessesByName("ZenretroNews");
            foreach (Process p in ps)
            {
                p.Kill();
            }
            
            formTop.bLogin = true;
            formBottom.bCD = true;
        }

        /// <summary>
        /// Cef.Shutdown runs as the form closes, before Application.Exit ends the message loops.
        /// </summary>
        private void FormPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            CefSharp.Cef.Shutdown();
            formTop.bLogin = true;
            formBottom.bCD = true;
            Application.Exit();
        }

        /// <summary>
        /// The tray Exit item sets the two flags and closes the form, which runs FormClosing and
        /// FormClosed.
        /// </summary>
        private void tmiExit_Click(object sender, EventArgs e)
        {
            formTop.bLogin = true;
            formBottom.bCD = true;
            Close();
        }

        private void tmiService_Click(object sender, EventArgs e)
        {
            FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
        }

        /// <summary>
        /// Restores the state saved when hiding to the tray, shows the form and hides the tray
        /// icon. The tray click below does the same for the left button.
        /// </summary>
        private void tmiShow_Click(object sender, EventArgs e)
        {
            this.WindowState = setWindow;
            this.Show();
            notifyIconZenretro.Visible = false;
        }

        private void notifyIconZenretro_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.WindowState = setWindow;
                this.Show();
                notifyIconZenretro.Visible = false;
            }
        }

        /// <summary>
        /// Starts the update check only when .version.txt is absent or has at most one line; two or
        /// more lines skip the check for this run.
        /// </summary>
        private void FormPage_Shown(object sender, EventArgs e)
        {
            bool bShow = true;
            if (File.Exists(versionPath))
            {
                List<string> lists = FileUitl.ReadFun(versionPath);
                if (lists.Count > 1)
                {
                    bShow = false;
                }
            }
            if (bShow)
            {
                Thread thread = new Thread(ZenretroVersion);
                thread.IsBackground = true;
                thread.Start();                
            }
        }

        //看有没有新版本
        public void ZenretroVersion()
        {
            // Runs on a background thread. When the auto-update switch is on, the manifest's
            // PTVersion VersionName is compared with the executing assembly's version. When the
            // manifest is newer, its digits are saved to .version.txt before the prompt, so the
            // prompt is not repeated for that version. OK launches ZalneRiaUpgrade.exe and ends
            // the process with exit code 0.
            try
            {
                string xml = SqlHelper.GetXml();
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(xml);

                // The switch is Platform's fourth child. Convert.ToBoolean accepts true or false
                // in any case; other text throws, and the catch skips the check.
                bool autoUpdate = Convert.ToBoolean(xmlDoc.SelectSingleNode("Platform").ChildNodes[3].InnerXml);
                if (autoUpdate)
                {
                    //网络看服务器有没有新版本
                    string upgradeUrl = Application.StartupPath + "\\ZenretroUpgrade.xml";
                    // A local ZenretroUpgrade.xml next to the executable only selects which remote
                    // manifest is fetched; its content is not read.
                    if (File.Exists(upgradeUrl))
                    {
                        upgradeUrl = "http://pt.learning.example//upload/xc/ZenretroUpgrade1.xml";
                    }
                    else
                    {
                        upgradeUrl = "http://pt.learning.example//upload/xc/ZenretroUpgrade.xml";
                    }
                    string upgradeXml = SqlHelper.GetHtml(upgradeUrl);
                    // An empty reply skips the check.
                    if (upgradeXml != "")
                    {
                        xmlDoc.LoadXml(upgradeXml);
                        string v = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        string v2 = ((XmlElement)xmlDoc.SelectSingleNode("PTVersion")).GetAttribute("VersionName");
                        if (File.Exists(versionPath))
                        {
                            List<string> lists = FileUitl.ReadFun(versionPath);
                            if (lists.Count == 2)
                            {
                                if (Convert.ToInt32(lists[0]) <= Convert.ToInt32(v2.Replace(".", "")))
                                {
                                    return;
                                }
                            }
                        }
                        // Version compares component by component, so 1.2.9 is lower than 1.2.10.
                        // A malformed VersionName throws here and ends the check silently.
                        if (new Version(v) < new Version(v2))
                        {
                            Zenretro_Uitl.FileUitl.WriteFun(versionPath, v2.Replace(".", ""));
                            FormMessage formMessage = new FormMessage("启明学习客户端检测到新版本，是否立即更新！", "立即更新", "否", 1, true);
                            DialogResult result = formMessage.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                string updateExe = Application.StartupPath + "\\ZalneRiaUpgrade.exe";
                                Process.Start(updateExe);
                                Environment.Exit(0);
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }

        //看有没有新版本
        public void ZenretroVersion_()
        {
            // Same check without the stored-version guard: the prompt appears whenever the
            // manifest is newer, and .version.txt is written only after OK. The last FormMessage
            // argument is false here instead of true.
            try
            {
                string xml = SqlHelper.GetXml();
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(xml);

                bool autoUpdate = Convert.ToBoolean(xmlDoc.SelectSingleNode("Platform").ChildNodes[3].InnerXml);
                if (autoUpdate)
                {
                    //网络看服务器有没有新版本
                    string upgradeUrl = Application.StartupPath + "\\ZenretroUpgrade.xml";
                    if (File.Exists(upgradeUrl))
                    {
                        upgradeUrl = "http://pt.learning.example//upload/xc/ZenretroUpgrade1.xml";
                    }
                    else
                    {
                        upgradeUrl = "http://pt.learning.example//upload/xc/ZenretroUpgrade.xml";
                    }
                    string upgradeXml = SqlHelper.GetHtml(upgradeUrl);
                    if (upgradeXml != "")
                    {
                        xmlDoc.LoadXml(upgradeXml);
                        string v = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        string v2 = ((XmlElement)xmlDoc.SelectSingleNode("PTVersion")).GetAttribute("VersionName");
                        if (new Version(v) < new Version(v2))
                        {
                            FormMessage formMessage = new FormMessage("启明学习客户端检测到新版本，是否立即更新！", "立即更新", "否", 1, false);
                            DialogResult result = formMessage.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                Zenretro_Uitl.FileUitl.WriteFun(versionPath, v2.Replace(".", ""));
                                string updateExe = Application.StartupPath + "\\ZalneRiaUpgrade.exe";
                                Process.Start(updateExe);
                                Environment.Exit(0);
                            }
                        }
                    }
                }

            }
            catch
            {
            }
        }

        //看有没有新闻
        private void ZenretroNews()
        {
            // Polls a message document, waiting ten minutes after each non-empty reply. An empty
            // reply retries at once, counted in index: after three increments, the fourth empty
            // reply ends the loop, and index resets only when a newer message is saved. A reply of
            // #### means no news but still waits the full interval. Any exception, including a
            // parse or file failure, ends the loop for good.
            isNews = true;
            int index = 0;
            while (isNews)
            {
                try
                {
                    string[] DomainName = new string[] { "http://pt.learning.example/Static/pt/ts/info.xml", "http://www.learning.example/Static/pt/ts/info.xml", "http://pt2.learning.example/Static/pt/ts/info.xml" };
                    int i = new Random().Next(2);

                    string ZenretroNewsXml = SqlHelper.GetHtml(DomainName[i]);
                    // An empty reply is treated as a failed fetch.
                    if (ZenretroNewsXml != "")
                    {
                        if (ZenretroNewsXml != "####")
                        {
                            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                            xmlDoc.LoadXml(ZenretroNewsXml);
                            System.Xml.XmlNodeList xmls = xmlDoc.SelectSingleNode("Msgs").ChildNodes;
                            DateTime time1 = new DateTime(1970, 1, 1);
                            // The epoch is shifted to local time first, so adding the span yields
                            // a local date and time.
                            DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(time1);
                            // The fifth child holds whole seconds since the epoch above. Appending
                            // seven zeros multiplies by 10^7, turning seconds into 100-nanosecond
                            // ticks; for example, 90 becomes 900000000 ticks, a 90-second
                            // TimeSpan.
                            TimeSpan toNow = new TimeSpan(Int64.Parse(xmls[4].InnerText + "0000000"));
                            // Formatting and parsing again drops fractions of a second before the
                            // comparison.
                            DateTime date = Convert.ToDateTime(dt.Add(toNow).ToString("yyyy-MM-dd HH:mm:ss"));
                            // Only a message newer than the last saved one is written and
                            // announced.
                            if (date > newMsgsDate)
                            {
                                index = 0;
                                Byte[] info = System.Text.Encoding.UTF8.GetBytes(ZenretroNewsXml);
                                using (FileStream fs = new FileStream(newMsgsPath, FileMode.Create, FileAccess.Write))
                                {
                                    fs.Write(info, 0, info.Length);
                                    fs.Dispose();
                                    fs.Close();
                                }
                                newMsgsDate = date;
                                // The viewer starts after the file is written and closed, so the
                                // new document is already on disk when it runs.
                                pNews.StartInfo.FileName = Application.StartupPath + "\\ZenretroNews.exe";
                                pNews.Start();
                            }
                        }
                        // 600000 ms is ten minutes.
                        Thread.Sleep(600000);
                    }
                    else
                    {
                        if (index == 3)
                        {
                            isNews = false;
                            break;
                        }
                        index++;
                    }
                }
                catch
                {
                    isNews = false;
                    break;
                }
            }
        }

        #endregion

        #region "购物"
        /// <summary>
        /// These reset the cursor to the arrow when the pointer enters these areas, after an edge
        /// zone or a link has changed it.
        /// </summary>
        private void pbCourseT_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void panelCenter_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }
        //"我的学习记录 "要 跳转
        public static event PicRecordClick picRecordClick;
        /// <summary>
        /// Relays a left click on the score popup's record picture to this form's static
        /// picRecordClick, if any handler is attached.
        /// </summary>
        private void FormScore_picRecordClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (picRecordClick != null)
                {
                    picRecordClick(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Hovering the top panel or the right area closes only the two score popups; settings
        /// popups stay open.
        /// </summary>
        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            if (formScore != null)
            {
                formScore.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
        }

        private void formBottom_Load(object sender, EventArgs e)
        {

        }

        private void formRight_MouseEnter(object sender, EventArgs e)
        {
            if (formScore != null)
            {
                formScore.Close();
            }
            if (formScoreTo != null)
            {
                formScoreTo.Close();
            }
        }
        #endregion

        #region 委托
        /// <summary>
        /// Signatures of the static events this form raises: a sender plus the mouse or HTML
        /// element arguments of the originating click.
        /// </summary>
        public delegate void HtmlLogin_Click(object sender, HtmlElementEventArgs e);
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        public delegate void PicBoxLoginTo(object sender, MouseEventArgs e);
        public delegate void PicRecordClick(object sender, MouseEventArgs e);
        public delegate void UserOut_Click(object sender, MouseEventArgs e);
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns the tray icon and its context menu, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UserTableControl formTable;
        private UserBottomControl formBottom;
        private System.Windows.Forms.NotifyIcon notifyIconZenretro;
        private System.Windows.Forms.ContextMenuStrip cmsZenretro;
        private System.Windows.Forms.ToolStripMenuItem tmiShow;
        private System.Windows.Forms.ToolStripMenuItem tmiService;
        private System.Windows.Forms.ToolStripMenuItem tmiExit;
        private System.Windows.Forms.FolderBrowserDialog fbdFile;
        private UserTopControl formTop;

        /// <summary>
        /// Disposes the components container first, then the base form disposes its child controls.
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
        /// Stacks three areas: the top bar at 0, 125 high; the table from 125, 543 high; and the
        /// bottom bar at 668, 31 high. The table is anchored on all sides, so it grows with the
        /// form while the bars keep to the top and bottom. The method also wires the tray menu and
        /// the form's load, show, resize, closing and mouse events. MinimumSize 1058 by 700 bounds
        /// how small the form can be made.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPage));
            this.notifyIconZenretro = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsZenretro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiService = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdFile = new System.Windows.Forms.FolderBrowserDialog();
            this.formTop = new UserTopControl();
            this.formTable = new UserTableControl();
            this.formBottom = new UserBottomControl();
            this.cmsZenretro.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIconZenretro
            // 
            this.notifyIconZenretro.ContextMenuStrip = this.cmsZenretro;
            this.notifyIconZenretro.Icon = (System.Drawing.Icon)resources.GetObject("notifyIconZenretro.Icon");
            this.notifyIconZenretro.Text = "启明学习客户端";
            this.notifyIconZenretro.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconZenretro_MouseClick);
            // 
            // cmsZenretro
            // 
            this.cmsZenretro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiService,
            this.tmiShow,
            this.tmiExit});
            this.cmsZenretro.Name = "cmsZenretro";
            this.cmsZenretro.Size = new System.Drawing.Size(137, 70);
            // 
            // tmiService
            // 
            this.tmiService.Name = "tmiService";
            this.tmiService.Size = new System.Drawing.Size(136, 22);
            this.tmiService.Text = "系统设置";
            this.tmiService.Click += new System.EventHandler(this.tmiService_Click);
            // 
            // tmiShow
            // 
            this.tmiShow.Name = "tmiShow";
            this.tmiShow.Size = new System.Drawing.Size(136, 22);
            this.tmiShow.Text = "显示主窗体";
            this.tmiShow.Click += new System.EventHandler(this.tmiShow_Click);
            // 
            // tmiExit
            // 
            this.tmiExit.Name = "tmiExit";
            this.tmiExit.Size = new System.Drawing.Size(136, 22);
            this.tmiExit.Text = "退出";
            this.tmiExit.Click += new System.EventHandler(this.tmiExit_Click);
            // 
            // fbdFile
            // 
            this.fbdFile.Description = "请选择要添加的课程路径！";
            this.fbdFile.ShowNewFolderButton = false;
            // 
            // formTop
            // 
            this.formTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.formTop.BackColor = System.Drawing.Color.Transparent;
            this.formTop.BackgroundImage = (System.Drawing.Image)resources.GetObject("formTop.BackgroundImage");
            this.formTop.Location = new System.Drawing.Point(0, 0);
            this.formTop.Name = "formTop";
            this.formTop.Size = new System.Drawing.Size(1058, 125);
            this.formTop.TabIndex = 1;
            // 
            // formTable
            // 
            this.formTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.formTable.BackColor = System.Drawing.Color.White;
            this.formTable.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.formTable.Location = new System.Drawing.Point(1, 125);
            this.formTable.Name = "formTable";
            this.formTable.Size = new System.Drawing.Size(1056, 543);
            this.formTable.TabIndex = 9;
            // 
            // formBottom
            // 
            this.formBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.formBottom.BackColor = System.Drawing.Color.White;
            this.formBottom.BackgroundImage = (System.Drawing.Image)resources.GetObject("formBottom.BackgroundImage");
            this.formBottom.Location = new System.Drawing.Point(1, 668);
            this.formBottom.Name = "formBottom";
            this.formBottom.Size = new System.Drawing.Size(1056, 31);
            this.formBottom.TabIndex = 5;
            this.formBottom.Load += new System.EventHandler(this.formBottom_Load);
            // 
            // FormPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1026, 674);
            this.Controls.Add(this.formTop);
            this.Controls.Add(this.formTable);
            this.Controls.Add(this.formBottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new System.Drawing.Size(1058, 700);
            this.Name = "FormPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "启明学习客户端";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPage_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPage_FormClosed);
            this.Load += new System.EventHandler(this.FormPage_Load);
            this.Shown += new System.EventHandler(this.FormPage_Shown);
            this.SizeChanged += new System.EventHandler(this.FormPage_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPage_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPage_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPage_MouseUp);
            this.cmsZenretro.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
