using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.Model;
using Zenretro_Uitl;
using Timer = System.Windows.Forms.Timer;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The course catalogue (tab 3), a course's page and "my courses" (tab 1) against the stand-in,
    /// through UserCourseCatalogControl built at FormPage's content size, online and with no disc in.
    /// </summary>
    [Collection("Server")]
    public class CatalogTests : IDisposable
    {
        // FormPage's content area (formTable), where FormPage builds the control
        private const int TableWidth = 1056, TableHeight = 543;
        private readonly ServerFixture server;
        private readonly JArray courses;
        private readonly Form host = new Form { ClientSize = new Size(TableWidth, TableHeight), ShowInTaskbar = false };
        /// <summary>
        /// These initializers run before the constructor overwrites the values they read. store is
        /// the platform store's XML, and Dispose puts it back with SetXml, so store writes such as
        /// UpdateCourseType don't outlive the test.
        /// </summary>
        private readonly string store = SqlHelper.GetXml(), cwd = Environment.CurrentDirectory, loginID = NUserBLL.loginID;
        /// <summary>
        /// Each test object gets a fresh folder. The constructor makes it the working folder, so
        /// covers downloaded to Image\ land here and are deleted with it.
        /// </summary>
        private readonly string temp = Path.Combine(Path.GetTempPath(), "ZalneRiaCatalog" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved in the same order Dispose writes them back: id, name, role, score.
        /// </summary>
        private readonly string[] user = { FormUserLogin.userid, FormUserLogin.username, FormUserLogin.userrole, FormUserLogin.userscore };
        private readonly string[] view = { UserCourseCatalogControl.Subject, UserCourseCatalogControl.Edition };
        private readonly bool courseType = UserCourseCatalogControl.CourseType, http = UserBottomControl.IsHttp;
        private readonly string[] strs = UserBottomControl.strs;
        private readonly int tab = UserTopControl.SelectTab;
        private readonly List<CourseActivates> list = NUserBLL.list;
        private readonly int purchase = StaticLoad.PurchaseCourse, mine = StaticLoad.MyCourse;
        /// <summary>
        /// Two tests switch cross-thread checking on, so UI touched from a worker thread throws.
        /// The saved value is restored afterwards.
        /// </summary>
        private readonly bool crossThread = Control.CheckForIllegalCrossThreadCalls;

        /// <summary>
        /// xUnit builds one instance per test, so this runs before every test, after the field
        /// initializers have saved what it resets.
        /// </summary>
        public CatalogTests(ServerFixture server)
        {
            this.server = server;
            // Stocked reads course codes from this file in file order, and Shows expects the cards
            // in that same order.
            courses = JArray.Parse(File.ReadAllText(Path.Combine(server.DataDir, "courses.json")));
            // covers are downloaded to Image\ under the working folder
            Directory.CreateDirectory(temp);
            Environment.CurrentDirectory = temp;
            // Empty user fields mean signed out. Tests that need a user call SignIn.
            FormUserLogin.userid = FormUserLogin.username = FormUserLogin.userrole = FormUserLogin.userscore = "";
            // These are the filters under which a test expects the whole unfiltered catalogue.
            UserCourseCatalogControl.Subject = UserCourseCatalogControl.Edition = "0";
            UserCourseCatalogControl.CourseType = true;
            // online, and the disc scan found no disc
            UserBottomControl.IsHttp = true;
            UserBottomControl.strs = null;
        }

        /// <summary>
        /// The host is disposed first, so the control and its cards are gone before their working
        /// folder is deleted.
        /// </summary>
        public void Dispose()
        {
            host.Dispose();
            SqlHelper.SetXml(store);
            Environment.CurrentDirectory = cwd;
            // The recursive delete also removes any covers downloaded under Image\.
            Directory.Delete(temp, true);
            FormUserLogin.userid = user[0];
            FormUserLogin.username = user[1];
            FormUserLogin.userrole = user[2];
            FormUserLogin.userscore = user[3];
            // My courses and sign-in replace NUserBLL.list. The saved reference is put back.
            NUserBLL.list = list;
            NUserBLL.loginID = loginID;
            UserCourseCatalogControl.Subject = view[0];
            UserCourseCatalogControl.Edition = view[1];
            UserCourseCatalogControl.CourseType = courseType;
            UserBottomControl.IsHttp = http;
            UserBottomControl.strs = strs;
            UserTopControl.SelectTab = tab;
            StaticLoad.PurchaseCourse = purchase;
            StaticLoad.MyCourse = mine;
            Control.CheckForIllegalCrossThreadCalls = crossThread;
        }

        /// <summary>
        /// Builds the control for the tab as FormPage does, in place of the one shown before
        /// </summary>
        private UserCourseCatalogControl Open(int tabIndex)
        {
            // Set before the control is built, because the control picks its view from it. Here 3
            // gives the catalogue and 1 gives my courses.
            UserTopControl.SelectTab = tabIndex;
            // ToList copies the collection first, because disposing a child removes it from
            // host.Controls while the loop would still be walking it.
            foreach (Control c in host.Controls.Cast<Control>().ToList())
                c.Dispose();
            UserCourseCatalogControl cat = new UserCourseCatalogControl(TableWidth, TableHeight);
            host.Controls.Add(cat);
            // Showing the host creates the window handles. DoEvents then lets the first posted
            // work run before the caller starts polling.
            host.Show();
            Application.DoEvents();
            return cat;
        }

        /// <summary>
        /// Pumps messages every 20 ms until done returns true or 30 s pass. It never fails on a
        /// timeout, so callers assert afterwards to report what was actually shown.
        /// </summary>
        private static void Until(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The view shown in the content panel (course list or course page)
        /// </summary>
        private static Control View(UserCourseCatalogControl cat)
        {
            // Find searches the whole tree, and [0] throws if there is no panelCourse. Only the
            // panel's first child counts as the current view.
            Control panel = cat.Controls.Find("panelCourse", true)[0];
            return panel.Controls.Count > 0 ? panel.Controls[0] : null;
        }

        private static Panel[] Cards(UserCourseCatalogControl cat)
        {
            Control v = View(cat);
            // A course page has no cards. In a list view, each Panel directly under the view is
            // one card.
            return v == null || v is UserCourseCatalogQueryControl ? new Panel[0] : v.Controls.OfType<Panel>().ToArray();
        }

        // the cover carries the course code as Name
        private static PictureBox Cover(Panel card)
        {
            // Takes the first PictureBox with a non-empty Name and skips unnamed boxes. First
            // throws if the card has no such box.
            return card.Controls.OfType<PictureBox>().First(b => b.Name != "");
        }

        private static string[] Codes(UserCourseCatalogControl cat)
        {
            // The order follows the view's child panels, which is the order the cards were added.
            return Cards(cat).Select(c => Cover(c).Name).ToArray();
        }

        /// <summary>
        /// Waits for the list to show exactly these courses
        /// </summary>
        private static void Shows(UserCourseCatalogControl cat, string[] codes)
        {
            // The wait requires the exact sequence, order included. The assert after it turns a
            // timeout into a failure that shows both lists.
            Until(() => Codes(cat).SequenceEqual(codes));
            Assert.Equal(codes, Codes(cat));
        }

        private string[] Stocked(Func<string, bool> which)
        {
            // Keeps the file order and applies the filter to each code. For example, c =>
            // c.StartsWith("22") keeps the codes whose first two characters are 2 and 2.
            return courses.Select(c => (string)c["CourseNameFrom"]).Where(which).ToArray();
        }

        /// <summary>
        /// Lets posted work (late cards of a load) reach the screen
        /// </summary>
        private static void Settle()
        {
            // A fixed half-second pump, unlike Until. It lets late cards arrive, so the assertion
            // that follows would catch a change made after the expected state was first reached.
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 500)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Makes a folder or file beside the program for the test; returns an action that removes what it made
        /// </summary>
        private static Action Beside(string name, string text)
        {
            // top is the first path segment, so for "Course/3103a" it is the Course folder, and
            // the cleanup removes that whole folder.
            string path = Path.Combine(Application.StartupPath, name), top = Path.Combine(Application.StartupPath, name.Split('/')[0]);
            // When top already existed, the cleanup does nothing and leaves whatever the test
            // added inside it.
            bool existed = File.Exists(top) || Directory.Exists(top);
            // null text makes a folder, parents included. Any other text writes a file, whose
            // folder must already exist.
            if (text == null)
                Directory.CreateDirectory(path);
            else
                File.WriteAllText(path, text);
            return () =>
            {
                if (existed)
                    return;
                if (Directory.Exists(top))
                    Directory.Delete(top, true);
                else
                    File.Delete(top);
            };
        }

        private static UserCourseCatalogQueryControl Page(UserCourseCatalogControl cat)
        {
            // The cast throws if the wait timed out with something other than a course page shown.
            Until(() => View(cat) is UserCourseCatalogQueryControl);
            return (UserCourseCatalogQueryControl)View(cat);
        }

        private static string Text(Control root, string name)
        {
            return root.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Clicks as the mouse does (Click and MouseClick). While the click runs, each step gets the
        /// next modal dialog it opens; a dialog left open is cancelled. Returns the dialogs' names.
        /// </summary>
        private static List<string> Click(Control c, params Action<Form>[] steps)
        {
            return Run(() =>
            {
                // OnClick and then OnMouseClick are called by reflection, because they are
                // protected. This way the handlers on either event run, as they would for a real
                // left click.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            }, steps);
        }

        /// <summary>
        /// Runs the action with the dialog steps of Click; returns the dialogs' names
        /// </summary>
        private static List<string> Run(Action action, params Action<Form>[] steps)
        {
            // The WinForms timer ticks on the UI thread, inside the message loop of whatever
            // dialog the action has opened, so the steps run while action() is still blocked in
            // ShowDialog.
            List<string> opened = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Each tick handles at most one visible modal form that hasn't been seen yet. seen
                // keeps a dialog that is still closing from being counted twice.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null)
                    return;
                seen.Add(f);
                opened.Add(f.Name);
                try
                {
                    // The nth dialog gets the nth step. Dialogs beyond the steps are only recorded
                    // and cancelled: with two steps, a third dialog gets no step.
                    if (opened.Count <= steps.Length)
                        steps[opened.Count - 1](f);
                }
                catch (Exception ex)
                {
                    // Only the first failure is kept. It is rethrown once the action has returned.
                    error = error ?? ex;
                }
                // A step that didn't close its dialog leaves DialogResult at None. Setting Cancel
                // ends that ShowDialog, so the action can go on.
                if (f.DialogResult == DialogResult.None)
                    f.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing the timer stops it, so no later tick touches the forms of the next
                // click.
                timer.Dispose();
            }
            if (error != null)
                throw new Exception("dialog step failed", error);
            return opened;
        }

        /// <summary>
        /// Registers a user and signs in as the sign-in dialog does
        /// </summary>
        private string SignIn()
        {
            string phone = server.NewPhone();
            server.Register(phone, "c" + phone, "secret");
            // The reply's message is split on commas into id, name, role and score, the four
            // fields FormUserLogin holds for a signed-in user.
            string[] info = NUserBLL.UserLogin("c" + phone, NUserBLL.GetMD5("secret"))["message"].ToString().Split(',');
            FormUserLogin.userid = info[0];
            FormUserLogin.username = info[1];
            FormUserLogin.userrole = info[2];
            FormUserLogin.userscore = info[3];
            return info[0];
        }

        private static string Movie(Form player)
        {
            return ((AxShockwaveFlash)player.Controls.Find("asfPlay", true)[0]).Movie;
        }

        /// <summary>
        /// Clicks the card's title in my courses; returns the movie of the player it opened (non-modal) and closes it
        /// </summary>
        private static string Played(Panel card, params Action<Form>[] steps)
        {
            // The title label shares its Name with the cover. Single throws unless exactly one
            // label matches.
            Click(card.Controls.OfType<Label>().Single(l => l.Name == Cover(card).Name), steps);
            // The player is not modal, so Run never sees it. It is looked up after the click and
            // closed, so the next call again finds exactly one.
            FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
            string movie = Movie(player);
            player.Close();
            return movie;
        }

        [Fact]
        public void CatalogueListsCoursesAndFiltersBySubjectAndEdition()
        {
            // Tab 3 is the catalogue, which lists every stocked course before any filter is
            // chosen.
            UserCourseCatalogControl cat = Open(3);
            string[] all = Stocked(c => true);
            Shows(cat, all);
            // The card's title label is named by the course code.
            Assert.Equal("语文一年级上册·精装版", Cards(cat)[Array.IndexOf(all, "1201a")].Controls.OfType<Label>().Single(l => l.Name == "1201a").Text);

            // Choosing mathematics keeps the codes starting with 2, and the clothbound edition
            // then narrows them to the codes starting with 22.
            Click(cat.Controls.Find("lblMathematics", true)[0]);
            Shows(cat, Stocked(c => c.StartsWith("2")));
            Click(cat.Controls.Find("pbE_Clothbound", true)[0]);
            Shows(cat, Stocked(c => c.StartsWith("22")));

            // the advert box shows the first served advert (lowest Sort)
            PictureBox advert = (PictureBox)cat.Controls.Find("pictureBox1", true)[0];
            // Tag is filled once the advert has arrived. It should be the lowest-Sort advert among
            // those with State 1 in the served data.
            Until(() => advert.Tag != null);
            JArray adverts = JArray.Parse(File.ReadAllText(Path.Combine(server.DataDir, "adverts.json")));
            Assert.Equal((int)adverts.Where(a => (int)a["State"] == 1).OrderBy(a => (int)a["Sort"]).First()["Id"], ((Advertising)advert.Tag).Id);
        }

        [Fact]
        public void CourseCardOpensItsPageAndBackReturnsToTheList()
        {
            UserCourseCatalogControl cat = Open(3);
            string[] all = Stocked(c => true);
            Shows(cat, all);
            // Clicking the cover replaces the list with the course's page.
            Click(Cover(Cards(cat)[Array.IndexOf(all, "1201a")]));
            UserCourseCatalogQueryControl page = Page(cat);
            JToken course = courses.First(c => (string)c["CourseNameFrom"] == "1201a");
            // Subject and edition are the texts shown for 1201a. Grade and price come from its
            // entry in courses.json, with the price prefixed by the yuan sign.
            Assert.Equal(new[] { "语文", (string)course["CourseName"], "精装版", "￥" + course["CoursePrice"] },
                new[] { Text(page, "lblCourseName"), Text(page, "lblCourseGradeName"), Text(page, "lblCourseTypeName"), Text(page, "lblMoneyName") });

            // signed out, buy asks for the sign-in and opens no payment
            int logins = 0;
            // picBoxLogin is a static event through which the page asks for sign-in. Counting it
            // shows that buy asked exactly once while Click saw no dialog.
            UserCourseCatalogQueryControl.PicBoxLogin login = (s, e) => logins++;
            UserCourseCatalogQueryControl.picBoxLogin += login;
            List<string> opened = Click(page.Controls.Find("pbCourseUrl", true)[0]);
            // The handler is removed right away, because a static event outlives this page and
            // this test.
            UserCourseCatalogQueryControl.picBoxLogin -= login;
            Assert.Empty(opened);
            Assert.Equal(1, logins);

            // lblExit brings back the full, unfiltered list.
            Click(page.Controls.Find("lblExit", true)[0]);
            Shows(cat, all);
            // the buy badge opens the page too
            Click(Cards(cat)[Array.IndexOf(all, "2301a")].Controls.OfType<PictureBox>().Single(b => (string)b.Tag == "2301a"));
            Assert.Equal("教师版", Text(Page(cat), "lblCourseTypeName"));
        }

        [Fact]
        public void PaymentStaysUnpaidUntilPaidThenThePageOffersStudy()
        {
            // Buying needs a signed-in user, so the account is registered and set up before the
            // page is built.
            string userid = SignIn();
            UserCourseCatalogControl cat = Open(3);
            string[] all = Stocked(c => true);
            Shows(cat, all);
            Click(Cover(Cards(cat)[Array.IndexOf(all, "1301a")]));
            Control buy = Page(cat).Controls.Find("pbCourseUrl", true)[0];

            // offline the button does nothing
            UserBottomControl.IsHttp = false;
            // With IsHttp false the click opens no dialog. IsHttp is then switched back on for the
            // real purchase.
            Assert.Empty(Click(buy));
            UserBottomControl.IsHttp = true;

            int logins = 0;
            UserCourseCatalogQueryControl.PicBoxLogin login = (s, e) => logins++;
            UserCourseCatalogQueryControl.picBoxLogin += login;
            List<string> opened = Click(buy, pay =>
            {
                Assert.Equal(new[] { "一年级上册", "￥128" }, new[] { Text(pay, "lblCourseName"), Text(pay, "lblMoney") });
                Click(pay.Controls.Find("btnPaid", true)[0]);
                Assert.Equal("未支付", Text(pay, "lblMsg"));
                Assert.Equal(DialogResult.None, pay.DialogResult);
                server.Call("test/MarkPaid?orderid=" + Text(pay, "lblOrder").Split('：')[1]);
                Click(pay.Controls.Find("btnPaid", true)[0]);
            }, shown =>
            {
                Assert.Equal("已成功支付", Text(shown, "lblMessage"));
                Click(shown.Controls.Find("lblOK", true)[0]);
            });
            UserCourseCatalogQueryControl.picBoxLogin -= login;
            Assert.Equal(new[] { "FormCoursePay", "FormShow" }, opened);
            // The sign-in event is still raised once during this purchase, and the count pins that
            // down.
            Assert.Equal(1, logins);
            // flag=false asks for the user's permanent courses. The server now has exactly the one
            // just bought.
            Assert.Equal("1301a", (string)server.Call("user/GetCourse?userid=" + userid + "&flag=false").Single()["CourseID"]);

            // the rebuilt page (as after the sign-in refresh) studies: it asks which disc, then plays that disc online
            Assert.Equal(new[] { "FormMessageTo", "FormPlaySwf" }, Click(Page(Open(3)).Controls.Find("pbCourseUrl", true)[0],
                ask => Click(ask.Controls.Find("btnCD2", true)[0]),
                player => Assert.Equal(StaticPropertiesUitl.Path + "flashs/1301a/2/start.swf", Movie(player))));
            // and my courses list it, bought for good (no dates)
            UserCourseCatalogControl mine = Open(1);
            // Tab 1 is my courses. The bought course's card shows only its title label, because no
            // dates apply.
            Shows(mine, new[] { "1301a" });
            Assert.Equal(new[] { "一年级上册语文·教师版" }, Cards(mine)[0].Controls.OfType<Label>().Select(l => l.Text));
        }

        [Fact]
        public void MyCoursesShowATimeLimitedActivationWithItsDates()
        {
            string userid = SignIn();
            // days=30 makes a time-limited activation, unlike the permanent ones below.
            server.Call("test/AddActivation?userid=" + userid + "&courseid=2201a&days=30");
            UserCourseCatalogControl cat = Open(1);
            Shows(cat, new[] { "2201a" });
            JToken activation = server.Call("user/GetCourse?userid=" + userid + "&flag=true").Single();
            // The label is built from the month and day of ActivateTime and Indate, with no zero
            // padding, as the server stored them.
            DateTime from = (DateTime)activation["ActivateTime"], to = (DateTime)activation["Indate"];
            Assert.Equal(new[] { "有效期:" + from.Month + "月" + from.Day + "日-" + to.Month + "月" + to.Day + "日", "一年级上册数学·精装版" },
                Cards(cat)[0].Controls.OfType<Label>().Select(l => l.Text));
        }

        [Fact]
        public void MyCoursesPlayAnOwnedCourseOnline()
        {
            string userid = SignIn();
            // Without days, the activation is permanent.
            server.Call("test/AddActivation?userid=" + userid + "&courseid=1201a");
            server.Call("test/AddActivation?userid=" + userid + "&courseid=1301a");
            UserCourseCatalogControl cat = Open(1);
            Shows(cat, new[] { "1201a", "1301a" });
            // A single-disc course plays from its folder with no disc number in the path.
            Assert.Equal(StaticPropertiesUitl.Path + "flashs/1201a/start.swf", Played(Cards(cat)[0]));
            // a course on two discs asks which one
            Assert.Equal(StaticPropertiesUitl.Path + "flashs/1301a/2/start.swf", Played(Cards(cat)[1], ask => Click(ask.Controls.Find("btnCD2", true)[0])));
        }

        [Fact]
        public void SignedOutMyCoursesShowOnlyUnlockedCourses()
        {
            // Signed out and with nothing unlocked, my courses shows no card.
            Assert.Empty(Codes(Open(1)));
            // a disc of 2201a unlocks it in the platform store
            CourseBLL.UpdateCourseType(new CourseModel { CourseID = "2201a", CoursePlay = "E:\\2201a\\start.swf", CourseTime = "2024-05-01 08:00:00", CourseType = "true" }, 0);
            Assert.Equal(new[] { "2201a" }, Codes(Open(1)));
        }
    
        [Fact]
        public void MyCoursesKeepTheSignedInUsersCoursesAndTheCoverPassRebuildsTheCards()
        {
            string userid = SignIn();
            server.Call("test/AddActivation?userid=" + userid + "&courseid=1201a");
            // a disc of 2201a unlocks it in the platform store
            CourseBLL.UpdateCourseType(new CourseModel { CourseID = "2201a", CoursePlay = "E:\\2201a\\start.swf", CourseTime = "2024-05-01 08:00:00", CourseType = "true" }, 0);
            UserCourseCatalogControl cat = Open(1);
            // The two cards may arrive in either order, so the count is awaited first and the
            // codes are compared sorted.
            Until(() => Codes(cat).Length == 2);
            Assert.Equal(new[] { "1201a", "2201a" }, Codes(cat).OrderBy(c => c));
            // the unlocked course is no course of the user's
            Assert.Equal(new[] { "1201a" }, NUserBLL.list.Select(c => c.CourseID));

            // covers missing and no download pass yet: the pass rebuilds the cards from its own thread
            Panel[] before = Cards(cat);
            // With the checks on, any card built or removed from the pass's worker thread without
            // marshalling would throw.
            Control.CheckForIllegalCrossThreadCalls = true;
            // Zero marks that no cover download pass has run for my courses, so the call below
            // takes the rebuild path.
            StaticLoad.MyCourse = 0;
            ((UserCourseCatalogBListControl)View(cat)).GetCourseListXml_beifen();
            // Both conditions are needed: the old cards are disposed and two new ones are shown.
            Until(() => before.All(c => c.IsDisposed) && Codes(cat).Length == 2);
            Assert.True(before.All(c => c.IsDisposed));
            Assert.Equal(new[] { "1201a", "2201a" }, Codes(cat).OrderBy(c => c));
            Assert.Equal(new[] { "1201a" }, NUserBLL.list.Select(c => c.CourseID));
        }

        [Fact]
        public void DiscCourseWithALocalCopyStartsItsSubjectProgram()
        {
            // behind the disc check: the scan found the disc of 3103a, a local copy is installed
            // and the subject programs are chosen
            Action course = Beside("Course/3103a", null), flag = Beside("isFlash.txt", "true");
            try
            {
                // The first entry is the code the disc scan found.
                UserBottomControl.strs = new[] { "3103a", "" };
                UserCourseCatalogControl cat = Open(1);
                // Play opens a modal wait box. Run lets the step read its message and then cancels
                // it, so Play can return.
                Assert.Equal(new[] { "FormShow" }, Run(() => cat.Play("3103a"),
                    wait => Assert.Equal("正在读取课程，请稍后...", Text(wait, "lblMessage"))));
            }
            finally
            {
                // Runs in finally, so a failed assert still leaves nothing behind beside the
                // program.
                course();
                flag();
            }
        }

        [Fact]
        public void CatalogueWithItsCoversOnDiskSkipsTheDownloadPass()
        {
            // One 1x1 PNG named by each code goes into Image\ under the working folder, where the
            // control looks for covers.
            Directory.CreateDirectory(Path.Combine(temp, "Image"));
            using (Bitmap cover = new Bitmap(1, 1))
                foreach (string code in Stocked(c => true))
                    cover.Save(Path.Combine(temp, "Image", code + ".png"), System.Drawing.Imaging.ImageFormat.Png);
            // Zero marks that the pass hasn't run. If a pass started, it would set the marker when
            // it ended.
            StaticLoad.PurchaseCourse = 0;
            UserCourseCatalogControl cat = Open(3);
            Shows(cat, Stocked(c => true));
            // Settling gives any pass that did start time to finish before the marker is read.
            Settle();
            // the download pass marks itself done when it ends
            Assert.Equal(0, StaticLoad.PurchaseCourse);
        }

        [Fact]
        public void CoursePageStudiesAnOlympiadCourseFromOneOfItsThreeDiscs()
        {
            string userid = SignIn();
            // The course must be owned, or the page's button would go to payment instead of study.
            server.Call("test/AddActivation?userid=" + userid + "&courseid=5201a");
            UserCourseCatalogControl cat = Open(3);
            string[] all = Stocked(c => true);
            Shows(cat, all);
            Click(Cover(Cards(cat)[Array.IndexOf(all, "5201a")]));
            // A three-disc course asks through FormMessageTo3. btnCD3 picks disc 3, so the movie
            // comes from flashs/5201a/3/.
            Assert.Equal(new[] { "FormMessageTo3", "FormPlaySwf" }, Click(Page(cat).Controls.Find("pbCourseUrl", true)[0],
                ask => Click(ask.Controls.Find("btnCD3", true)[0]),
                player => Assert.Equal(StaticPropertiesUitl.Path + "flashs/5201a/3/start.swf", Movie(player))));
        }

        [Fact]
        public void CoursePageWithoutImagesIsSavedBesideTheProgram()
        {
            UserCourseCatalogControl cat = Open(3);
            string[] all = Stocked(c => true);
            Shows(cat, all);
            Click(Cover(Cards(cat)[Array.IndexOf(all, "1201a")]));
            UserCourseCatalogQueryControl page = Page(cat);
            // The html folder beside the program is created first, so the page copy has a parent
            // folder.
            Action html = Beside("html", null);
            try
            {
                // The private method is called by reflection. The test expects the served
                // webs/1201a/index.html to be copied to html/1201a/index.html.
                typeof(UserCourseCatalogQueryControl).GetMethod("UploadCourseHtml", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
                Assert.Equal(File.ReadAllText(Path.Combine(server.DataDir, "www", "webs", "1201a", "index.html")),
                    File.ReadAllText(Path.Combine(Application.StartupPath, "html", "1201a", "index.html")));
            }
            finally
            {
                html();
            }
        }

        [Fact]
        public void EditionLabelsClickedInTurnReloadTheCatalogueOnce()
        {
            UserCourseCatalogControl cat = Open(3);
            Shows(cat, Stocked(c => true));
            UserCourseCatalogListControl list = (UserCourseCatalogListControl)View(cat);
            Control.CheckForIllegalCrossThreadCalls = true;
            // The three handlers run back to back with no pumping in between, so each reload
            // starts before the previous one can finish.
            foreach (string label in new[] { "lblClothbound_Click", "lblTeacher_Click", "lblSimple_Click" })
                typeof(UserCourseCatalogListControl).GetMethod(label, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list, new object[] { list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            // Codes whose second character is 1 are the ones the last label is expected to show.
            // Settle then checks that no earlier reload's cards turn up late.
            string[] simple = Stocked(c => c[1] == '1');
            Shows(cat, simple);
            Settle();
            Assert.Equal(simple, Codes(cat));
        }
    }
}
