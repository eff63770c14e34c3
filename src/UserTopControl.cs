/*
 * Runs the top bar of the main window: it shows who is logged in, lights the current tab picture,
 * and passes clicks, drags and hovers to subscribers through static events. On Load it subscribes
 * to login and logout events raised by FormPage, FormShow2 and the two catalog controls, tries an
 * automatic login from stored user records, fills the hover image list, and starts a background
 * thread that checks the session every second. Login state lives in the static fields of
 * FormUserLogin and the current tab in the static SelectTab, so every instance and every
 * subscriber read the same values. After a login or logout the handlers call UpdateTab, which
 * raises the current tab's event again so the page is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZalneRia;
using System.Threading;
using Newtonsoft.Json;
using Zenretro_Uitl;
using System.Diagnostics;
using ZalneRia.LoginControl;
using ZalneRia.Model;
using ZalneRia.BLL;
using Newtonsoft.Json.Linq;

namespace ZalneRia
{
    public partial class UserTopControl : UserControl
    {
        public Thread thrTop;
        /// <summary>
        /// Hover and tab images, filled by GetBackImageList during Load. The handlers read fixed
        /// positions 0 to 25: a lit picture sits at an even index and its plain picture at the odd
        /// index after it. The list is null until Load runs.
        /// </summary>
        List<Image> imgList = null;
        /// <summary>
        /// Session-check thread created in Load; it runs UserIsLogin, which never returns.
        /// </summary>
        Thread thrIsLogin;
        /// <summary>
        /// The retry loop in GetLoginVisible keeps running while this is false.
        /// </summary>
        public bool bLogin = false;
        /// <summary>
        /// Static, so the current tab is shared by all instances. It is compared against the five
        /// tab codes below, and in this class only GetTabControl assigns it.
        /// </summary>
        public static int SelectTab = 1; //1、选项卡：首页。2、中心。3、课件列表。4、题库列表。5、帮助
        /// <summary>
        /// These tab codes match the values of SelectTab. The center code has no picture in this
        /// bar, so selecting it only dims the other tabs.
        /// </summary>
        private int IsPage = 1;
        private int IsIndividual = 2;
        private int IsCourseCatalog = 3;
        private int IsResource = 4;
        private int IsHelp = 5;

        public UserTopControl()
        {
            // Builds the child controls and wires their mouse events to the handlers below; login,
            // images and polling wait for Load.
            InitializeComponent();
        }

        //加载事件
        private void UserTopControl_Load(object sender, EventArgs e)
        {
            // A control with zero width or height skips all setup. No events are subscribed, no
            // auto-login runs, imgList stays null and no polling thread starts.
            if (this.Width == 0 || this.Height == 0)
            {
                return;
            }

            //注册登录成功后的事件
            ZalneRia.UserCourseCatalogQueryControl.picBoxLogin += new ZalneRia.UserCourseCatalogQueryControl.PicBoxLogin(UserCourseCatalogQueryControl_picBoxLogin);
            ZalneRia.UserCourseCatalogBListControl.picBoxLogin += new ZalneRia.UserCourseCatalogBListControl.PicBoxLogin(UserCourseCatalogBListControl_picBoxLogin);
            // FormPage raises these after an HTML login, a logout, a click on the account record
            // picture and its own login pictures. Each handler updates the label and avatar as
            // needed and then calls UpdateTab.
            FormPage.htmlLogin_Click += new ZalneRia.FormPage.HtmlLogin_Click(FormPage_htmlLogin_Click);
            FormPage.userOut_Click += new ZalneRia.FormPage.UserOut_Click(FormPage_userOut_Click);
            FormPage.picRecordClick += new ZalneRia.FormPage.PicRecordClick(FormPage_picRecordClick);
            FormPage.picBoxLoginTo += new ZalneRia.FormPage.PicBoxLoginTo(FormPage_picBoxLoginTo);
            FormPage.picBoxLogin += new ZalneRia.FormPage.PicBoxLogin(FormPage_LoginClick);
            // When the duplicate-login warning shown by UserIsLogin is confirmed, it arrives here
            // and clears the login.
            ZalneRia.FormShow2.labelOK_Click += new ZalneRia.FormShow2.LabelOK_Click(FormShow2_labelOK_Click);
            //加载登录并且获取登录成功返回的信息
            IsLogin();

            // Loaded after IsLogin and before the polling thread starts. IsLogin only uses
            // PlatformDataBLL.GetImageByName, so it does not need imgList.
            GetBackImageList();
            
            ThreadStart threadStart = new ThreadStart(UserIsLogin);
            thrIsLogin = new Thread(threadStart);
            // A background thread, so this endless loop does not keep the process alive after the
            // foreground threads end.
            thrIsLogin.IsBackground = true;
            thrIsLogin.Start();
        }

        /// <summary>
        /// 退出应用事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormShow2_labelOK_Click(object sender, MouseEventArgs e)
        {
            // Clears the shared login state the same way FormPage_userOut_Click does, but shows no
            // dialog and does not refresh the tab.
            UserLoginControl.LoginIndex = "0";
            FormUserLogin.userid = "";
            FormUserLogin.username = "";
            FormUserLogin.userrole = "";
            FormUserLogin.userscore = "0";
            // The warning is shown and confirmed on the polling thread, so the bar is changed
            // through Invoke onto the UI thread.
            this.Invoke(new EventHandler(delegate
            {
                pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user");
                lblUser.Text = "请登录";
            }));
        }

        //判断是否登录成功
        //登录成功后修改头像和用户名
        private void UserIsLogin()
        {
            // Polls once a second for the life of the process. A check is made only when both a
            // user name and NUserBLL.loginID are set, so nothing is sent while logged out.
            while (true)
            {
                try
                {
                    if (FormUserLogin.username != "" && NUserBLL.loginID != "")
                    {
                        JObject obj = NUserBLL.UserIsLogin();
                        if (obj != null)
                        {
                            // A reply of "0" shows a modal warning on this thread. ShowDialog
                            // blocks the loop, so only one warning is open at a time; if the reply
                            // is still "0" after it closes, another appears about a second later.
                            // Any exception, including a reply without issuccess, is swallowed and
                            // the next poll still runs.
                            if (((string)(obj["issuccess"])).ToString() == "0")
                            {
                                FormShow2 frmShow = new FormShow2("用户已在其它地方登录");
                                frmShow.ShowDialog();
                            }
                        }
                    }
                }
                catch { }
                Thread.Sleep(1000);
            }
        }

        //登录成功后执行的事件，头像和用户名
        void FormPage_picBoxLoginTo(object sender, MouseEventArgs e)
        {
            // Names shorter than six characters are shown whole. Longer ones keep five characters
            // plus an ellipsis, so "abcdefgh" becomes "abcde..." and a six-character "abcdef" also
            // becomes "abcde...".
            if (FormUserLogin.username.Length < 6)
            {
                this.lblUser.Text = FormUserLogin.username.ToString();
            }
            else
            {
                this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
            }
            // Role codes "1" to "4" pick the avatar image. Any other role, including an empty one,
            // leaves the current avatar in place.
            switch (FormUserLogin.userrole)
            {
                case "1":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                    break;
                case "2":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                    break;
                case "3":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                    break;
                case "4":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                    break;
            }

            // Refreshes the current tab so its page is rebuilt for the user who is now logged in.
            UpdateTab(sender,e);
        }

        //账户统计方法
        void FormPage_picRecordClick(object sender, MouseEventArgs e)
        {
            // This static flag on FormScore is set before the home tab is rebuilt, so it is
            // already true when the home tab event reaches subscribers.
            ZalneRia.FormScore.ScoreListShow = true;
            // GetTabControl only changes images and SelectTab. The home tab event is raised once,
            // by UpdateTab.
            GetTabControl(IsPage);
            UpdateTab(sender,e);
        }

        void FormPage_LoginClick(object sender, MouseEventArgs e)
        {
            // Moves the bar to the home tab without raising its event, then raises it once through
            // UpdateTab. If home is already current, GetTabControl does nothing and UpdateTab
            // still raises the event.
            GetTabControl(IsPage);
            UpdateTab(sender,e);
        }

        //html登录成功后执行的方法
        void FormPage_htmlLogin_Click(object sender, HtmlElementEventArgs e)
        {
            // Uses the same name truncation and role avatar as FormPage_picBoxLoginTo.
            if (FormUserLogin.username.Length < 6)
            {
                this.lblUser.Text = FormUserLogin.username.ToString();
            }
            else
            {
                this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
            }
            
            switch (FormUserLogin.userrole)
            {
                case "1":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                    break;
                case "2":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                    break;
                case "3":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                    break;
                case "4":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                    break;
            }
            // UpdateTab needs MouseEventArgs, but this event carries HtmlElementEventArgs. A
            // left-button event with zero clicks at position 0,0 is built to pass on.
            MouseEventArgs mes = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);

            UpdateTab(sender, mes);
        }

        //账户统计时登录成功后执行的方法
        void FormPage_picBoxLogin(object sender, MouseEventArgs e)
        {
            // Uses the same label and avatar update as the other login handlers, then refreshes
            // the current tab.
            if (FormUserLogin.username.Length < 6)
            {
                this.lblUser.Text = FormUserLogin.username.ToString();
            }
            else
            {
                this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
            }
            switch (FormUserLogin.userrole)
            {
                case "1":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                    break;
                case "2":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                    break;
                case "3":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                    break;
                case "4":
                    this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                    break;
            }
            UpdateTab(sender,e);
        }

        //用户退出登录事件
        void FormPage_userOut_Click(object sender, MouseEventArgs e)
        {
            // Clears the shared identity that the other handlers test. An empty userid makes the
            // click handlers open the login dialog, and an empty username stops the session
            // polling.
            UserLoginControl.LoginIndex = "0";
            FormUserLogin.userid = "";
            FormUserLogin.username = "";
            FormUserLogin.userrole = "";
            FormUserLogin.userscore = "0";
            this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user");
            lblUser.Text = "请登录";
            // The tab is refreshed only when the confirmation closes with OK. Closing it any other
            // way leaves the current page as it was.
            FormShow frmShow = new FormShow("退出成功");
            DialogResult dialog = frmShow.ShowDialog();
            if (dialog == DialogResult.OK)
            {
                UpdateTab(sender,e);
            }
        }

        //未登录时点击课件列表，事件方法
        void UserCourseCatalogBListControl_picBoxLogin(object sender, MouseEventArgs e)
        {
            // An empty userid means logged out. The login form opens, and only after OK in both it
            // and the success message does the bar change and the tab refresh. Cancelling either
            // dialog changes nothing. When already logged in, the tab is just refreshed.
            if (FormUserLogin.userid == "")
            {
                FormUserLogin frmUserLogin = new FormUserLogin();
                DialogResult dialog = frmUserLogin.ShowDialog();
                if (dialog == DialogResult.OK)
                {
                    FormShow frmShow = new FormShow("登录成功");
                    DialogResult dialog2 = frmShow.ShowDialog();
                    if (dialog2 == DialogResult.OK)
                    {
                        if (FormUserLogin.username.Length < 6)
                        {
                            this.lblUser.Text = FormUserLogin.username.ToString();
                        }
                        else
                        {
                            this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
                        }
                        switch (FormUserLogin.userrole)
                        {
                            case "1":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                                break;
                            case "2":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                                break;
                            case "3":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                                break;
                            case "4":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                                break;
                        }                        
                        UpdateTab(sender, e);
                    }
                }
            }
            else
            {
                UpdateTab(sender, e);
            }
        }

        //未登录时点击题库列表，事件方法
        void UserCourseCatalogQueryControl_picBoxLogin(object sender, MouseEventArgs e)
        {
            // Same flow as UserCourseCatalogBListControl_picBoxLogin, but raised by the query
            // control.
            if (FormUserLogin.userid == "")
            {
                FormUserLogin frmUserLogin = new FormUserLogin();
                DialogResult dialog = frmUserLogin.ShowDialog();
                if (dialog == DialogResult.OK)
                {
                    FormShow frmShow = new FormShow("登录成功");
                    DialogResult dialog2 = frmShow.ShowDialog();
                    if (dialog2 == DialogResult.OK)
                    {
                        if (FormUserLogin.username.Length < 6)
                        {
                            this.lblUser.Text = FormUserLogin.username.ToString();
                        }
                        else
                        {
                            this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
                        }
                        switch (FormUserLogin.userrole)
                        {
                            case "1":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                                break;
                            case "2":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                                break;
                            case "3":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                                break;
                            case "4":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                                break;
                        }
                        
                        UpdateTab(sender, e);
                    }
                }
            }
            else
            {
                UpdateTab(sender, e);
            }
        }

        //登录信息
        private void IsLogin()
        {
            try
            {
                // Each stored record with LoginType "True" replaces the held model when its
                // LoginDate is later. The latest such record therefore wins over the fresh model
                // the scan starts from.
                UserLoginModel model = new UserLoginModel();

                // A null list skips the scan.
                List<UserLoginModel> modelList = UserBLL.GetUserList();
                if (modelList != null)
                {
                    for (int i = 0; i < modelList.Count; i++)
                    {
                        if (modelList[i].LoginType == "True")
                        {
                            if (model == null)
                            {
                                model = modelList[i];
                            }
                            else
                            {
                                if (model.LoginDate < modelList[i].LoginDate)
                                {
                                    model = modelList[i];
                                }
                            }
                        }
                    }
                }
                if (model != null)
                {
                    // Only a record with VLogin "True" triggers a login, using its saved login
                    // name and password.
                    if (model.VLogin == "True")
                    {
                        JObject obj = NUserBLL.UserLogin(model.UserLogin, model.UserPass);
                        if (obj != null)
                        {
                            // On "1", message holds comma-separated fields in the order id, name,
                            // role, score. A message "12,demo,1,80" gives userid "12", username
                            // "demo", role "1" and score "80".
                            if (((string)(obj["issuccess"])).ToString() == "1")
                            {
                                string info = ((string)(obj["message"])).ToString();
                                string[] str = info.Split(',');

                                FormUserLogin.userid = str[0];
                                FormUserLogin.username = str[1];
                                FormUserLogin.userrole = str[2];
                                FormUserLogin.userscore = str[3];

                                // Convert.ToInt32 throws on a non-numeric id. The catch below
                                // swallows it after the four fields are stored but before the
                                // label and avatar change.
                                UserBLL.setAddress(Convert.ToInt32(str[0]));

                                if (FormUserLogin.username.Length < 6)
                                {
                                    this.lblUser.Text = FormUserLogin.username.ToString();
                                }
                                else
                                {
                                    this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
                                }
                                switch (FormUserLogin.userrole)
                                {
                                    case "1":
                                        this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                                        break;
                                    case "2":
                                        this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                                        break;
                                    case "3":
                                        this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                                        break;
                                    case "4":
                                        this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                                        break;
                                }
                            }
                            else
                            {
                                // A failed login shows the logged-out avatar and label. A null
                                // reply leaves the bar with its initial look.
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user");
                                this.lblUser.Text = "请登录";
                            }
                        }
                    }
                }
            }
            catch { }
        }

        //读取用户权限
        public delegate void GetUserRight(object sender, EventArgs e);
        /// <summary>
        /// Raised at the end of every UpdateTab, after the tab event, with the same sender and
        /// arguments.
        /// </summary>
        public static event GetUserRight getUserRight;

        //更新选项卡
        private void UpdateTab(object sender , MouseEventArgs e)
        {
            // Raises the event of the tab held in SelectTab, whether or not it changed, so callers
            // use it to rebuild the current page after a login or logout. A SelectTab outside 1 to
            // 5 raises no tab event but still raises getUserRight.
            if (SelectTab == IsPage)
            {
                addPageControl_Click(sender, e);
            }
            else if (SelectTab == IsIndividual)
            {
                addCenterControl_Click(sender, e);
            }
            else if (SelectTab == IsCourseCatalog)
            {
                addCourseControl_Click(sender, e);
            }
            else if (SelectTab == IsResource)
            {
                addResourceControl_Click(sender, e);
            }
            else if (SelectTab == IsHelp)
            {
                addHelpControl_Click(sender, e);
            }

            if (getUserRight != null)
            {
                getUserRight(sender, e);
            }
        }

        /// <summary>
        /// Refreshes the current tab when raised.
        /// </summary>
        void FormInstallation_btnExit_Click(object sender, MouseEventArgs e)
        {
            UpdateTab(sender,e);
        }

        //加载一系列的的图片
        private void GetBackImageList()
        {
            // Positions in this list are the indexes the handlers read from imgList. An even
            // position holds the lit image and the next odd position its plain one. Inserting or
            // reordering names shifts every hover and tab image.
            List<string> nameList = new List<string>();
            //0
            nameList.Add("mylesson-on");
            //1 
            nameList.Add("mylesson-off");
            //2
            nameList.Add("topCenterEnter");
            //3 
            nameList.Add("topCenter");
            //4 
            nameList.Add("buy-on");
            //5 
            nameList.Add("buy-off");
            //6 
            nameList.Add("testpaper-on");
            //7 
            nameList.Add("testpaper-off");
            //8 
            nameList.Add("help-on");
            //9  
            nameList.Add("help-off");
            //10
            nameList.Add("topLoginEnter");
            //11 
            nameList.Add("topLogin");
            //12
            nameList.Add("topRegisterEnter");
            //13 
            nameList.Add("topRegister");
            //14 
            nameList.Add("topUrlEnter");
            //15 
            nameList.Add("topUrl");
            //16
            nameList.Add("setting-on");
            //17  
            nameList.Add("setting-off");
            //18
            nameList.Add("minisize-on");
            //19  
            nameList.Add("minisize-off");
            //20 
            nameList.Add("Enlarge-on");
            //21 
            nameList.Add("Enlarge-off");
            //22
            nameList.Add("narrow-on");
            //23 
            nameList.Add("narrow-off");
            //24
            nameList.Add("close-on");
            //25  
            nameList.Add("close-off");
            // Filled once per Load; every hover and tab handler reads this list by index.
            imgList = PlatformDataBLL.GetImageList(nameList);
        }

        private void GetTabControl(int TabIndex)
        {
            // Nothing happens when TabIndex is already current. Otherwise all four tab pictures
            // are dimmed first and only the chosen one is lit; TabIndex 3, for example, lights
            // pbCourse with imgList[4]. The center code lights nothing. No event is raised here;
            // callers do that.
            if (SelectTab != TabIndex)
            {
                pbPage.BackgroundImage = imgList[1];
                pbCourse.BackgroundImage = imgList[5];
                pbResource.BackgroundImage = imgList[7];                
                pbHelp.BackgroundImage = imgList[9];
                if (TabIndex == IsPage)
                {
                    pbPage.BackgroundImage = imgList[0];
                }
                else if (TabIndex == IsIndividual)
                {

                }
                else if (TabIndex == IsCourseCatalog)
                {
                    pbCourse.BackgroundImage = imgList[4];
                }
                else if (TabIndex == IsResource)
                {
                    pbResource.BackgroundImage = imgList[6];
                }
                else if (TabIndex == IsHelp)
                {
                    pbHelp.BackgroundImage = imgList[8];
                }

                // Set here, before any caller raises the tab event, so subscribers and UpdateTab
                // read the new tab.
                SelectTab = TabIndex;
            }
        }

        // 添加选项卡-进入页面-事件
        public delegate void AddPageControl(object sender, MouseEventArgs e);
        /// <summary>
        /// A static event, so a subscriber receives page-tab clicks from every UserTopControl
        /// instance.
        /// </summary>
        public static event AddPageControl addPageControl_Click;
        private void pbPage_Click(object sender, MouseEventArgs e)
        {
            // Only a left click on a tab that is not already current changes the pictures and
            // raises the event. Clicking the current tab does nothing.
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsPage)
                {
                    GetTabControl(IsPage);
                    if (addPageControl_Click != null)
                    {
                        addPageControl_Click(sender, e);
                    }
                }
            }
        }

        // 添加选项卡-进入中心-事件
        public delegate void AddCenterControl(object sender, MouseEventArgs e);
        public static event AddCenterControl addCenterControl_Click;
        /// <summary>
        /// Same flow as pbPage_Click, for the center tab code.
        /// </summary>
        private void pbCenter_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsIndividual)
                {
                    GetTabControl(IsIndividual);
                    if (addCenterControl_Click != null)
                    {
                        addCenterControl_Click(sender, e);
                    }
                }
            }
        }

        // 添加选项卡-进入课件列表-事件
        public delegate void AddCourseControl(object sender, MouseEventArgs e);
        public static event AddCourseControl addCourseControl_Click;
        /// <summary>
        /// Same flow as pbPage_Click, for the course catalog picture.
        /// </summary>
        private void pbCourse_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (SelectTab != IsCourseCatalog)
                {
                    GetTabControl(IsCourseCatalog);
                    if (addCourseControl_Click != null)
                    {
                        addCourseControl_Click(sender, e);
                    }
                }
            }
        }

        // 添加选项卡-进入题库列表-事件 
        public delegate void AddResourceControl(object sender, MouseEventArgs e);
        public static event AddResourceControl addResourceControl_Click;
        /// <summary>
        /// Same flow for the resource tab. pbResource starts hidden and disabled, so it receives no
        /// clicks until something shows and enables it.
        /// </summary>
        private void pbResource_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) 
            {
                if (SelectTab != IsResource)
                {
                    GetTabControl(IsResource);
                    if (addResourceControl_Click != null)
                    {
                        addResourceControl_Click(sender, e);
                    }
                }
            }
        }

        // 添加选项卡-进入帮助-事件
        public delegate void AddHelpControl(object sender, MouseEventArgs e);
        public static event AddHelpControl addHelpControl_Click;
        /// <summary>
        /// Same flow for the help tab, whose picture also starts hidden and disabled.
        /// </summary>
        private void pbHelp_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) 
            {
                if (SelectTab != IsHelp)
                {
                    GetTabControl(IsHelp);
                    if (addHelpControl_Click != null)
                    {
                        addHelpControl_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Hovering always lights the picture, even when another tab is current.
        /// </summary>
        private void pbPage_MouseEnter(object sender, EventArgs e)
        {
            pbPage.BackgroundImage = imgList[0];
        }

        /// <summary>
        /// When the pointer leaves, the picture is lit only if this is the current tab.
        /// </summary>
        private void pbPage_MouseLeave(object sender, EventArgs e)
        { 
            // Leaving keeps the lit image when this is the current tab.
            if (SelectTab != IsPage)
            {
                pbPage.BackgroundImage = imgList[1];
            }
            else 
            {
                pbPage.BackgroundImage = imgList[0];
            }
        }

        private void pbCenter_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pbCenter_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsIndividual)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Lights the course picture on hover; MouseLeave then restores it according to SelectTab.
        /// </summary>
        private void pbCourse_MouseEnter(object sender, EventArgs e)
        {
            pbCourse.BackgroundImage = imgList[4];
        }

        private void pbCourse_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsCourseCatalog)
            {
                pbCourse.BackgroundImage = imgList[5];
            }
            else
            {
                pbCourse.BackgroundImage = imgList[4];
            }
        }

        private void pbResource_MouseEnter(object sender, EventArgs e)
        {
            pbResource.BackgroundImage = imgList[6];
        }

        /// <summary>
        /// Dims the resource picture on leave unless the resource tab is current.
        /// </summary>
        private void pbResource_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsResource)
            {
                pbResource.BackgroundImage = imgList[7];
            }
            else
            {
                pbResource.BackgroundImage = imgList[6];
            }
        }

        /// <summary>
        /// Besides lighting the picture, hovering here raises panelTopMouseEnter, as the panel,
        /// title and user controls of the bar do.
        /// </summary>
        private void pbHelp_MouseEnter(object sender, EventArgs e)
        {
            pbHelp.BackgroundImage = imgList[8];
            if (panelTopMouseEnter != null)
            {
                panelTopMouseEnter(sender, e);
            }
        }

        private void pbHelp_MouseLeave(object sender, EventArgs e)
        {
            if (SelectTab != IsHelp)
            {
                pbHelp.BackgroundImage = imgList[9];
            }
            else
            {
                pbHelp.BackgroundImage = imgList[8];
            }
        }

        // 获取课程网站-事件
        public delegate void FormWeb(object sender, MouseEventArgs e);
        public static event FormWeb formWeb_Click;
        /// <summary>
        /// Passes left clicks to formWeb_Click subscribers; other buttons are ignored.
        /// </summary>
        private void lblWeb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formWeb_Click != null)
                {
                    formWeb_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// A left double click opens the course site address with Process.Start in whatever handles
        /// that address on the system.
        /// </summary>
        private void lblWeb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Process.Start("http://www.learning-portal.example/");
            }
        }

        public delegate void FormSet(object sender, MouseEventArgs e);
        public static event FormSet formSet_Click;
        /// <summary>
        /// The settings, minimize, maximize and exit pictures only pass on left clicks; any action
        /// is left to subscribers.
        /// </summary>
        private void pbSetUp_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formSet_Click != null)
                {
                    formSet_Click(sender, e);
                }
            }
        }

        public delegate void FormMin(object sender, MouseEventArgs e);
        public static event FormMin formMin_Click;
        private void pbMin_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMin_Click != null)
                {
                    formMin_Click(sender, e);
                }
            }
        }

        public delegate void FormMax(object sender, MouseEventArgs e);
        public static event FormMax formMax_Click;
        /// <summary>
        /// formMax_Click is also raised by left double clicks on panelTop, pbTitleName and
        /// panelTopRight.
        /// </summary>
        private void pbMax_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        public delegate void FormExit(object sender, MouseEventArgs e);
        public static event FormExit formExit_Click;
        /// <summary>
        /// Exit follows the same rule: a left click raises formExit_Click, and nothing else is done
        /// here.
        /// </summary>
        private void pbExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) 
            {
                if (formExit_Click != null)
                {
                    formExit_Click(sender, e);
                }
            }
            
        }

        /// <summary>
        /// Settings, minimize and exit swap between the lit and plain images at indexes 16/17,
        /// 18/19 and 24/25.
        /// </summary>
        private void pbSetUp_MouseEnter(object sender, EventArgs e)
        {
            pbSetUp.BackgroundImage = imgList[16];
        }

        private void pbSetUp_MouseLeave(object sender, EventArgs e)
        {
            pbSetUp.BackgroundImage = imgList[17];
        }

        private void pbMin_MouseEnter(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = imgList[18];
        }

        private void pbMin_MouseLeave(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = imgList[19];
        }

        public delegate void PictureBox_MaxEnter(object sender, EventArgs e);
        public static event PictureBox_MaxEnter pictureBox_MaxEnter;
        /// <summary>
        /// Unlike the other window buttons, hovering here changes no image in this class; it is
        /// only passed to pictureBox_MaxEnter subscribers.
        /// </summary>
        private void pbMax_MouseEnter(object sender, EventArgs e)
        {
            if (pictureBox_MaxEnter != null)
            {
                pictureBox_MaxEnter(sender, e);
            }
        }

        public delegate void PictureBox_MaxLeave(object sender, EventArgs e);
        public static event PictureBox_MaxLeave pictureBox_MaxLeave;
        /// <summary>
        /// Leaving the maximize picture likewise only raises pictureBox_MaxLeave.
        /// </summary>
        private void pbMax_MouseLeave(object sender, EventArgs e)
        {
            if (pictureBox_MaxLeave != null)
            {
                pictureBox_MaxLeave(sender, e);
            }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = imgList[24];
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = imgList[25];
        }

        public delegate void FormMouseDown(object sender, MouseEventArgs e);
        /// <summary>
        /// These three events carry press, move and release from panelTop, pbTitleName and
        /// panelTopRight. The sender is passed on, and coordinates are relative to the control that
        /// raised the event.
        /// </summary>
        public static event FormMouseDown formMouseDown_Click;
        public delegate void FormMouseMove(object sender, MouseEventArgs e);
        public static event FormMouseMove formMouseMove_Click;
        public delegate void FormMouseUp(object sender, MouseEventArgs e);
        public static event FormMouseUp formMouseUp_Click;
        private void panelTopCenter_MouseDown(object sender, MouseEventArgs e)
        {
            if (formMouseDown_Click != null)
            {
                formMouseDown_Click(sender, e);
            }
        }

        private void panelTopCenter_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMouseMove_Click != null)
            {
                formMouseMove_Click(sender, e);
            }
        }

        private void panelTopCenter_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMouseUp_Click != null)
            {
                formMouseUp_Click(sender, e);
            }
        }

        /// <summary>
        /// panelTopRight passes on the same three mouse events as panelTop.
        /// </summary>
        private void panelTopRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (formMouseDown_Click != null)
            {
                formMouseDown_Click(sender, e);
            }
            return;
        }

        private void panelTopRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMouseMove_Click != null)
            {
                formMouseMove_Click(sender, e);
            }
        }

        private void panelTopRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMouseUp_Click != null)
            {
                formMouseUp_Click(sender, e);
            }
        }

        /// <summary>
        /// Same press, move and release forwarding, for pbImgBack.
        /// </summary>
        private void pbImgBack_MouseDown(object sender, MouseEventArgs e)
        {
            if (formMouseDown_Click != null)
            {
                formMouseDown_Click(sender, e);
            }
        }

        private void pbImgBack_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMouseMove_Click != null)
            {
                formMouseMove_Click(sender, e);
            }
        }

        private void pbImgBack_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMouseUp_Click != null)
            {
                formMouseUp_Click(sender, e);
            }
        }

        /// <summary>
        /// Restores the arrow cursor on the whole control.
        /// </summary>
        private void panelLoginBack_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// A left double click on panelTop or pbTitleName raises the same event as clicking the
        /// maximize picture.
        /// </summary>
        private void panelTopCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        private void panelTopBg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        private void panelTopRight_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        private void pbImgBack_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (formMax_Click != null)
                {
                    formMax_Click(sender, e);
                }
            }
        }

        //登录方法
        private void GetLoginVisible()
        {
            // Repeats a login with an empty name and password until bLogin becomes true. A reply
            // of "1" is parsed as in IsLogin, but only id, name and role are stored, not the
            // score.
            while (!bLogin)
            {
                string temp_Login = "";
                string temp_pass = "";
                JObject obj = NUserBLL.UserLogin(temp_Login, temp_pass);
                if (obj != null)
                {
                    if (((string)(obj["issuccess"])).ToString() == "1")
                    {
                        string info = ((string)(obj["message"])).ToString();
                        string[] str = info.Split(',');

                        FormUserLogin.userid = str[0];
                        FormUserLogin.username = str[1];
                        FormUserLogin.userrole = str[2];

                        UserBLL.setAddress(Convert.ToInt32(str[0]));

                        if (FormUserLogin.username.Length < 6)
                        {
                            this.lblUser.Text = FormUserLogin.username.ToString();
                        }
                        else
                        {
                            this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
                        }
                        switch (FormUserLogin.userrole)
                        {
                            case "1":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                                break;
                            case "2":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                                break;
                            case "3":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                                break;
                            case "4":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                                break;
                        }
                    }
                    else
                    {
                        // A failed reply writes to the static message label on FormUserLogin and
                        // makes it visible.
                        FormUserLogin.lblShowMsg.Text = "登录失败！";
                        FormUserLogin.lblShowMsg.Visible = true;
                    }
                }
            }
        }

        private void pbImgBack_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Restores the arrow cursor on the whole control.
        /// </summary>
        private void panelTopCenter_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelTopRight_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// panelTopMouseClick is raised before the login check, so subscribers see the click even
        /// when the login dialog then opens.
        /// </summary>
        private void lblUser_Click(object sender, MouseEventArgs e)
        {
            if (panelTopMouseClick != null)
            {
                panelTopMouseClick(sender, e);
            }
            // A click while logged out opens the login form. The label and avatar change only
            // after OK in both it and the success message.
            if (FormUserLogin.userid == "")
            {
                FormUserLogin frmUserLogin = new FormUserLogin();
                DialogResult dialog = frmUserLogin.ShowDialog();
                if (dialog == DialogResult.OK)
                {
                    FormShow frmShow = new FormShow("登录成功");
                    DialogResult dialog2 = frmShow.ShowDialog();
                    if (dialog2 == DialogResult.OK)
                    {
                        //发送活跃消息
                        // Reports the new session to the admin service with the fresh userid. The
                        // reply is not used.
                        HttpHelper.SendRequest(StaticPropertiesUitl.AdminUrl + "user/Liveness?userid=" + FormUserLogin.userid, Encoding.UTF8);

                        if (FormUserLogin.username.Length < 6)
                        {
                            this.lblUser.Text = FormUserLogin.username.ToString();
                        }
                        else
                        {
                            this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
                        }
                        switch (FormUserLogin.userrole)
                        {
                            case "1":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                                break;
                            case "2":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                                break;
                            case "3":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                                break;
                            case "4":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                                break;
                        }
                        UpdateTab(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// Same as lblUser_Click, except that no liveness request is sent after login.
        /// </summary>
        private void pbUser_Click(object sender, MouseEventArgs e)
        {
            if (panelTopMouseClick != null)
            {
                panelTopMouseClick(sender, e);
            }
            if (FormUserLogin.userid == "")
            {
                FormUserLogin frmUserLogin = new FormUserLogin();
                DialogResult dialog = frmUserLogin.ShowDialog();
                if (dialog == DialogResult.OK)
                {
                    FormShow frmShow = new FormShow("登录成功");
                    DialogResult dialog2 = frmShow.ShowDialog();
                    if (dialog2 == DialogResult.OK)
                    {
                        if (FormUserLogin.username.Length < 6)
                        {
                            this.lblUser.Text = FormUserLogin.username.ToString();
                        }
                        else
                        {
                            this.lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
                        }
                        switch (FormUserLogin.userrole)
                        {
                            case "1":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                                break;
                            case "2":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                                break;
                            case "3":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                                break;
                            case "4":
                                this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                                break;
                        }
                        
                        UpdateTab(sender, e);
                    }
                }
            }
        }

        public delegate void PanelTopMouseEnter(object sender, EventArgs e);
        public static event PanelTopMouseEnter panelTopMouseEnter;
        /// <summary>
        /// Shared by panelTop, panelTopRight, pbTitleName, lblUser and pbUser. It restores the
        /// arrow cursor and raises panelTopMouseEnter.
        /// </summary>
        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            if (panelTopMouseEnter != null)
            {
                panelTopMouseEnter(sender, e);
            }
        }

        public delegate void PanelTopMouseClick(object sender, EventArgs e);
        public static event PanelTopMouseClick panelTopMouseClick;
        /// <summary>
        /// Used by panelTop, panelTopRight and pbTitleName; lblUser_Click and pbUser_Click raise
        /// the same event themselves.
        /// </summary>
        private void panelTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (panelTopMouseClick != null)
            {
                panelTopMouseClick(sender, e);
            }
        }

        public delegate void PanelScoreMouseEnter(object sender, EventArgs e);
        public static event PanelScoreMouseEnter panelScoreMouseEnter;
        /// <summary>
        /// Passes hover to panelScoreMouseEnter subscribers.
        /// </summary>
        private void pbScore_MouseEnter(object sender, EventArgs e)
        {
            if (panelScoreMouseEnter != null)
            {
                panelScoreMouseEnter(sender, e);
            }
        }

        public delegate void PanelBindClick(object sender, MouseEventArgs e);
        public static event PanelBindClick panelBindClick;
        /// <summary>
        /// Passes every pbBind click, of any mouse button, to panelBindClick subscribers. Unlike
        /// the tab pictures, there is no left-button check.
        /// </summary>
        private void pbBind_Click(object sender, MouseEventArgs e)
        {
            if (panelBindClick != null)
            {
                panelBindClick(sender, e);
            }
        }

    }
}
