using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.LoginControl;
using ZalneRia.Model;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The main window as Program starts it (new FormPage, Show, the message loop pumped here),
    /// against the stand-in: tabs, the settings it reads, closing, sign-in at start, sign-out, a
    /// sign-in elsewhere, the bottom bar without a course disc and its pollers; and the home grid's
    /// tabs and scrolling in a form of its own. Dialogs are answered from a timer.
    /// </summary>
    [Collection("Server")]
    public class MainWindowTests : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
        private readonly string saved = SqlHelper.GetXml();
        // the static fields the window and its bars change (events, signed-in user, current tab...), put back afterwards
        private readonly Dictionary<FieldInfo, object> statics = new[] { typeof(FormPage), typeof(UserTopControl), typeof(UserBottomControl),
                typeof(UserCourseCatalogControl), typeof(UserCourseCatalogBListControl), typeof(UserCourseCatalogQueryControl), typeof(UserPageControl), typeof(UserHomeControl),
                typeof(FormUserLogin), typeof(UserLoginControl), typeof(NUserBLL), typeof(FormScore), typeof(FormScoreTo), typeof(FormSetT), typeof(FormShow2) }
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly))
            .Where(f => !f.IsLiteral && !f.IsInitOnly)
            .ToDictionary(f => f, f => f.GetValue(null));
        // files and folders the window makes beside the program (cover cache, local course folder)
        private readonly string[] made = new[] { "CourseImage.xml", "Image", "Course", "ulog.txt" }
            .SelectMany(n => new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, n), Path.Combine(Environment.CurrentDirectory, n) })
            .Distinct().Where(p => !File.Exists(p) && !Directory.Exists(p)).ToArray();
        private readonly List<FormPage> pages = new List<FormPage>();
        // forms that host a single control under test
        private readonly List<Form> forms = new List<Form>();
        private readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        public MainWindowTests(ServerFixture server)
        {
            FormUserLogin.userid = FormUserLogin.username = FormUserLogin.userrole = FormUserLogin.userscore = "";
            UserTopControl.SelectTab = 1;
        }

        public void Dispose()
        {
            timers.ForEach(t => t.Dispose());
            foreach (FormPage page in pages)
            {
                StopPolling(page);
                // the sign-in poller never ends by itself
                ((Thread)Get(Get(page, "formTop"), "thrIsLogin")).Abort();
                if (!page.IsDisposed)
                    page.Close();
            }
            forms.ForEach(f => f.Dispose());
            // closing calls Application.Exit, whose quit message would end the next dialog at once
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
            foreach (KeyValuePair<FieldInfo, object> field in statics)
                field.Key.SetValue(null, field.Value);
            SqlHelper.SetXml(saved);
            foreach (string path in made)
            {
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
                File.Delete(path);
            }
        }

        private static object Get(object o, string field)
        {
            return o.GetType().GetField(field, Any).GetValue(o);
        }

        /// <summary>
        /// Ends the disc poller as closing does, but waits for its last pass while the bottom bar
        /// still exists (after the window is gone that pass would fail on the bar's Invoke).
        /// </summary>
        private static void StopPolling(FormPage page)
        {
            UserBottomControl bottom = (UserBottomControl)Get(page, "formBottom");
            bottom.bCD = true;
            Pump(() => !bottom.thrBottom.IsAlive);
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnMouseClick", Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        /// <summary>
        /// Runs the message loop until done holds (at most 10 s).
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Once a form of type T is open (a modal dialog the next step opens), runs answer on it.
        /// </summary>
        private void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form != null)
                {
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Starts the window; before, if given, runs between its construction and Show.
        /// </summary>
        private FormPage Start(Action<FormPage> before = null)
        {
            FormPage page = new FormPage();
            pages.Add(page);
            before?.Invoke(page);
            page.Show();
            Pump(() => Get(page, "formTable") is Control table && table.Controls.Count > 0);
            return page;
        }

        /// <summary>
        /// Sets the settings dialog as a user does and presses OK.
        /// </summary>
        private void Settings(bool max, bool exitTip, bool quit)
        {
            Answer<FormSetUp>(f =>
            {
                ((CheckBox)Find(f, "chkMax")).Checked = max;
                ((CheckBox)Find(f, "chkExitTip")).Checked = exitTip;
                ((RadioButton)Find(f, quit ? "rbExit" : "rbHide")).Checked = true;
                ((Button)Find(f, "btnOK")).PerformClick();
            });
            Assert.Equal(DialogResult.OK, new FormSetUp().ShowDialog());
        }

        private static void Press<T>(T form, string button) where T : Form
        {
            ((Button)Find(form, button)).PerformClick();
        }

        private static Control Content(FormPage page)
        {
            return ((Control)Get(page, "formTable")).Controls[0];
        }

        [Fact]
        public void StartShowsHomeAndTheTopBarSwitchesToTheCourseList()
        {
            FormPage page = Start();
            Control home = Content(page);
            Assert.IsType<UserCourseCatalogControl>(home);
            Assert.IsType<UserCourseCatalogBListControl>(Find(home, "panelCourse").Controls[0]);

            Click(Find(page, "pbCourse"));
            Assert.Equal(3, UserTopControl.SelectTab);
            Control list = Content(page);
            Assert.NotSame(home, list);
            Assert.IsType<UserCourseCatalogListControl>(Find(list, "panelCourse").Controls[0]);
        }

        [Fact]
        public void StartMaximisedAndCloseWithoutAskingHidesToTheTray()
        {
            Settings(true, false, false);
            FormPage page = Start();
            // without a window manager (Xvfb) the state reads back Normal: the maximise branch is seen
            // by its bound and by the state kept for coming back from the tray
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, page.MaximumSize);
            Assert.Equal(FormWindowState.Maximized, Get(page, "setWindow"));

            NotifyIcon tray = (NotifyIcon)Get(page, "notifyIconZenretro");
            Click(Find(page, "pbExit"));
            Assert.False(page.Visible);
            Assert.True(tray.Visible);

            tray.ContextMenuStrip.Items["tmiShow"].PerformClick();
            Assert.True(page.Visible);
            Assert.False(tray.Visible);
        }

        [Fact]
        public void CloseWithoutAskingQuitsWhenSetSo()
        {
            Settings(false, false, true);
            FormPage page = Start();
            Assert.Equal(Size.Empty, page.MaximumSize);
            StopPolling(page);
            Click(Find(page, "pbExit"));
            Assert.True(page.IsDisposed);
        }

        [Fact]
        public void TheExitQuestionStaysHidesOrQuits()
        {
            // asking comes before the quit setting
            Settings(false, true, true);
            FormPage page = Start();
            NotifyIcon tray = (NotifyIcon)Get(page, "notifyIconZenretro");

            Answer<FormExit>(f => Press(f, "btnCancel"));
            Click(Find(page, "pbExit"));
            Assert.True(page.Visible);
            Assert.False(tray.Visible);

            Answer<FormExit>(f => Press(f, "btnHide"));
            Click(Find(page, "pbExit"));
            Assert.False(page.Visible);
            Assert.True(tray.Visible);
            tray.ContextMenuStrip.Items["tmiShow"].PerformClick();

            StopPolling(page);
            Answer<FormExit>(f => Press(f, "btnExit"));
            Click(Find(page, "pbExit"));
            Assert.True(page.IsDisposed);
        }

        [Fact]
        public void UnreadableSettingsCloseTheWindow()
        {
            FormPage page = Start();
            StopPolling(page);
            SqlHelper.SetXml("<Platform><Subjects /></Platform>");
            // only if the question came after all (it must not)
            Answer<FormExit>(f => Press(f, "btnCancel"));
            Click(Find(page, "pbExit"));
            Assert.True(page.IsDisposed);
        }

        private static void SaveSignIn(string pass, string type, DateTime date)
        {
            UserBLL.AddLoginNameXml(new UserLoginModel { UserID = "demo", UserLogin = "demo", UserPass = NUserBLL.GetMD5(pass), VLogin = "True", LoginType = type, LoginDate = date });
        }

        [Fact]
        public void SavedAutoSignInIsAppliedAtStartAndSignOutClearsIt()
        {
            SaveSignIn("123456", "True", DateTime.Now);
            FormPage page = Start();
            Control user = Find(page, "lblUser");
            Assert.Equal(new[] { "1001", "demo" }, new[] { FormUserLogin.userid, FormUserLogin.username });
            Assert.Equal("demo", user.Text);

            // 设置 -> 退出登录, then the notice
            Click(Find(page, "pbSetUp"));
            FormSetT menu = Application.OpenForms.OfType<FormSetT>().Single();
            string notice = null;
            Answer<FormShow>(f =>
            {
                notice = Find(f, "lblMessage").Text;
                Click(Find(f, "lblOK"));
            });
            Click(Find(menu, "lblOut"));
            Assert.Equal("退出成功", notice);
            Assert.Equal("", FormUserLogin.userid);
            Assert.Equal("", FormUserLogin.username);
            Assert.Equal("请登录", user.Text);
        }

        [Fact]
        public void OnlyTheNewestAutoSignInIsTried()
        {
            SaveSignIn("123456", "True", DateTime.Now.AddDays(-1));
            SaveSignIn("wrong1", "True", DateTime.Now.AddHours(-1));
            // not an auto sign-in, though newest
            SaveSignIn("123456", "False", DateTime.Now);
            FormPage page = Start();
            Assert.Equal("", FormUserLogin.userid);
            Assert.Equal("请登录", Find(page, "lblUser").Text);
        }

        [Fact]
        public void WithoutACourseDiscTheBottomBarShowsNoneAndNoCourseStaysUnlocked()
        {
            CourseModel course = CourseBLL.GetCourseByID("1201a");
            course.CourseType = "true";
            CourseBLL.UpdateCourseType(course, 0);
            Assert.Contains("CourseType=\"true\"", SqlHelper.GetXml());

            FormPage page = Start();
            Control disc = Find(page, "lblDisk");
            disc.Text = "1201a";
            Pump(() => disc.Text == "无" && !SqlHelper.GetXml().Contains("CourseType=\"true\""));
        }

        [Fact]
        public void TheBottomBarPollersSetTheirIconsOnTheUIThread()
        {
            int ui = Thread.CurrentThread.ManagedThreadId;
            List<int> network = new List<int>(), disc = new List<int>();
            Start(p =>
            {
                Find(p, "pbHttp").BackgroundImageChanged += (s, e) => { lock (network) network.Add(Thread.CurrentThread.ManagedThreadId); };
                Find(p, "pbCD").BackgroundImageChanged += (s, e) => { lock (disc) disc.Add(Thread.CurrentThread.ManagedThreadId); };
            });
            // the first pass of each poller replaces the designer's icon
            Pump(() => { lock (network) lock (disc) return network.Count > 0 && disc.Count > 0; });
            lock (network)
                Assert.All(network, id => Assert.Equal(ui, id));
            lock (disc)
                Assert.All(disc, id => Assert.Equal(ui, id));
        }

        [Fact]
        public void SignedInElsewhereTheTopBarSignsOutOnTheUIThread()
        {
            SaveSignIn("123456", "True", DateTime.Now);
            FormPage page = Start();
            Control user = Find(page, "lblUser");
            Assert.Equal("demo", user.Text);
            int ui = Thread.CurrentThread.ManagedThreadId, changed = 0;
            user.TextChanged += (s, e) => changed = Thread.CurrentThread.ManagedThreadId;

            // the same account signs in from another place
            NUserBLL.Send("user/Login", "login", "demo", "pass", NUserBLL.GetMD5("123456"), "loginid", "elsewhere");
            // the sign-in poller shows the warning on its own thread; OK is clicked there, as a user's click is
            Pump(() => Application.OpenForms.OfType<FormShow2>().Any());
            FormShow2 warning = Application.OpenForms.OfType<FormShow2>().First();
            Assert.Equal("用户已在其它地方登录", Find(warning, "lblMessage").Text);
            warning.BeginInvoke(new Action(() => Click(Find(warning, "lblOK"))));
            Pump(() => user.Text == "请登录");
            Assert.Equal(ui, changed);
            Assert.Equal("", FormUserLogin.userid);
        }

        [Fact]
        public void RebuildingTheTabZeroPageDisposesTheOldOne()
        {
            FormPage page = Start();
            page.GetTabControl(0);
            Control old = Content(page);
            Assert.IsType<UserDzgControl>(old);
            // a resize rebuilds the page of the current tab
            page.Width += 10;
            Assert.NotSame(old, Content(page));
            Assert.True(old.IsDisposed);
        }

        private static void Available(params string[] ids)
        {
            foreach (string id in ids)
            {
                CourseModel course = CourseBLL.GetCourseByID(id);
                course.CourseType = "true";
                course.CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                CourseBLL.UpdateCourseType(course, 0);
            }
        }

        // two courses fit in one row; with the seven more, nine make four rows of three
        private static readonly string[] Two = { "1101a", "1101b" }, Seven = { "1201a", "1201b", "1202a", "1301a", "2101a", "2201a", "2201b" };

        /// <summary>
        /// The home grid at its designer width (three columns), in a form of its own, on the recent tab.
        /// </summary>
        private UserHomeControl Home(int height)
        {
            Form form = new Form { ClientSize = new Size(611, height) };
            forms.Add(form);
            UserHomeControl home = new UserHomeControl(611, height, 0);
            form.Controls.Add(home);
            form.Show();
            Application.DoEvents();
            return home;
        }

        private static void Mouse(Control c, string method, int y, int delta = 0)
        {
            typeof(Control).GetMethod(method, Any).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, y, delta) });
        }

        [Fact]
        public void TheHomeGridScrollsAListThatGrewAndTheOtherTabStartsAtTheTop()
        {
            Available(Two);
            // two rows in view
            UserHomeControl home = Home(553);
            Control tab = Find(home, "panelTab"), scroll = Find(home, "panelScroll");
            Assert.False(scroll.Visible);

            Available(Seven);
            Control[] tiles = tab.Controls.Cast<Control>().ToArray();
            Click(Find(home, "pbHomeCourse"));
            Assert.All(tiles, t => Assert.True(t.IsDisposed));
            Assert.True(scroll.Visible);
            Mouse(tab, "OnMouseWheel", 0, -120);
            Assert.Equal(-230, tab.Top);

            Click(Find(home, "pbHomeDate"));
            Assert.Equal(0, tab.Top);
            Assert.Equal(0, Find(home, "pbScroll").Top);
        }

        [Fact]
        public void DraggingTheHomeScrollThumbFollowsTheDragAndStopsAtTheLastRow()
        {
            Available(Two);
            Available(Seven);
            // three rows in view, so one step reaches the fourth
            UserHomeControl home = Home(800);
            Control tab = Find(home, "panelTab"), thumb = Find(home, "pbScroll");
            Action<int[]> drag = ys =>
            {
                Mouse(thumb, "OnMouseDown", ys[0]);
                foreach (int y in ys.Skip(1))
                    Mouse(thumb, "OnMouseMove", y);
                Mouse(thumb, "OnMouseUp", ys.Last());
            };

            drag(new[] { 50, 60 });
            Assert.Equal(-230, tab.Top);
            drag(new[] { 50, 60 });
            Assert.Equal(-230, tab.Top);
            drag(new[] { 50, 49, 48 });
            Assert.Equal(0, tab.Top);
            // a click on the thumb
            drag(new[] { 50 });
            Assert.Equal(0, tab.Top);
        }
    }
}
