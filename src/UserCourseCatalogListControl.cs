/*
 * Shows a grid of course cards for one edition and subject. Each card is a panel holding a cover
 * picture, a name label, a buy or owned badge and an optional year badge. On Load, and whenever an
 * edition label is clicked to a new value, GetCourseListXml starts a background thread that
 * fetches the user's activated courses and the course list, clears the old cards on the UI thread,
 * then builds new cards and posts each one to the UI thread. While StaticLoad.PurchaseCourse is
 * below 1 and JudgeResources reports too many covers missing from the local Image folder, that
 * thread hands off to GetSingleCourseListXml, which downloads covers as it builds the same grid
 * and then sets PurchaseCourse to 1. Both loaders share the card fields and xmlCourseList and run
 * one at a time under the loading lock, while clicks on a card are re-raised as public events
 * carrying the clicked control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;
using System.Configuration;
using System.Threading;
using Zenretro_Uitl;
namespace ZalneRia
{
    public partial class UserCourseCatalogListControl : UserControl
    {
        /// <summary>
        /// These four fields point at the controls of the card being built, and after a load at the
        /// last card built. They are overwritten for every card, so code that needs one particular
        /// card gets it through a posted argument or an event sender, not through these fields.
        /// </summary>
        private Panel panel;
        private PictureBox pictureBox;
        private Label lblName;
        private PictureBox pbPay;
        /// <summary>
        /// Edition and Subject are the two keys passed to CourseBLL.GetCourseListBySubject. Subject
        /// also picks the card layout, with "0" and "6" handled specially, and the edition label
        /// clicks change Edition to "1", "2" or "3".
        /// </summary>
        private string Edition = "0";
        private string Subject = "0";
        /// <summary>
        /// Course list of the latest load; each loader replaces it after taking the lock and then
        /// reads it by index while it builds cards.
        /// </summary>
        private List<CourseModel> xmlCourseList = new List<CourseModel>();

        /// <summary>
        /// Static, so every instance of this control shares it; GetSingleCourseListXml checks it
        /// for a course ID before downloading and then adds the string that
        /// CourseUitl.DynamicDownImg returns.
        /// </summary>
        static List<String> TemporaryList = new List<string>();
        // Held by a loader while it clears and builds the cards, so two loads never interleave.
        private readonly object loading = new object();
        /// <summary>
        /// Set to 1 by JudgeResources once its folder scan has run through without an exception.
        /// </summary>
        public static int Initial = 0;
        /// <summary>
        /// Size is applied after InitializeComponent, so it replaces the designer size; the loaders
        /// later derive the column and row counts from it.
        /// </summary>
        public UserCourseCatalogListControl(string _Edition, string _Subject, int width, int height)
        {
            InitializeComponent();
            Subject = _Subject;
            Edition = _Edition;
            this.Size = new Size(width, height);
        }
        /// <summary>
        /// Runs on the UI thread through BeginInvoke and looks up the cover by the course's full
        /// CourseImage string.
        /// </summary>
        private void SetImage(string str, PictureBox pictureBox)
        {
            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(str);
        }
        #region 获取课程信息加载
        /// <summary>
        /// Synchronous variant of the card builder. It runs on the calling thread without the lock,
        /// clears Controls without disposing the old cards, and sets Height directly to 14 + 241 *
        /// rows, which is 978 for four rows. Cards are still added through BeginInvoke, and any
        /// exception is written to the console, leaving the cards already posted in place.
        /// </summary>
        private void GetCourseListXml_beifen()
        {
            try
            {
                panel?.Dispose();
                pictureBox?.Dispose();
                lblName?.Dispose();
                var courseActivateList = new List<CourseActivates>();
                // An empty user ID leaves the activation list empty, so every card then shows the
                // buy badge.
                if (FormUserLogin.userid != "")
                {
                    courseActivateList = NUserBLL.GetCourseByUserID(FormUserLogin.userid, false);
                }
                xmlCourseList = CourseBLL.GetCourseListBySubject(Edition, Subject);
                this.Controls.Clear();
                //横向列数
                int rows = this.Height / 241;
                int columns = this.Width / 210;
                int pageIndex = 0;
                // Capacity is the number of rows that fit the height times the number of columns
                // that fit the width; at 650 by 487 that is 2 rows of 3. Ten courses exceed 6, so
                // rows becomes ceiling(10 / 3) = 4 and the control grows to 14 + 241 * 4 = 978
                // pixels.
                if (rows * columns < xmlCourseList.Count)
                {
                    rows = (int)Math.Ceiling((Convert.ToDouble(xmlCourseList.Count) / Convert.ToDouble(columns)));
                    this.Height = 14 + 241 * rows;
                }
                // The inner break stops at the last course. The outer loop keeps running, but each
                // later row breaks at once, so no empty cards are made.
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < columns; c++)
                    {
                        if (pageIndex == xmlCourseList.Count)
                            break;
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        panel.Location = new Point(16 + 208 * c, 14 + 241 * r);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;
                        #region 图片
                        pictureBox = new PictureBox();
                        pictureBox.Name = xmlCourseList[pageIndex].CourseID;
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
                            //高考专区学考图封面处理
                            if ("62" == xmlCourseList[pageIndex].CourseImage.Substring(0, 2))
                            {
                                // Layout and cover rules here match GetCourseListXmlThread, where
                                // they are explained.
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[pageIndex].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[pageIndex].CourseImage, pictureBox });
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[pageIndex].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[pageIndex].CourseImage, pictureBox });
                            }
                        }
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        pictureBox.MouseClick += pictureBox_Click;
                        #endregion

                        #region 名称
                        lblName = new Label();
                        lblName.Name = xmlCourseList[pageIndex].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[pageIndex].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName + "·" + xmlCourseList[pageIndex].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName + "·" + xmlCourseList[pageIndex].CourseVersion;
                            }
                        }
                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;
                        #endregion
                        #region 支付
                        pbPay = new PictureBox();
                        pbPay.BackColor = Color.Transparent;
                        pbPay.BackgroundImageLayout = ImageLayout.Zoom;
                        pbPay.Cursor = Cursors.Hand;
                        pbPay.Size = new Size(90, 20);
                        pbPay.Location = new Point(50, 200);
                        pbPay.Tag = xmlCourseList[pageIndex].CourseID;
                        if (courseActivateList.Count > 0)
                        {
                            if (courseActivateList.Where(it => it.CourseID == xmlCourseList[pageIndex].CourseID).FirstOrDefault() == null)
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                            }
                            else
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("payok");
                            }
                        }
                        else
                        {
                            pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                        }
                        pbPay.MouseClick += pbPay_Click;
                        #endregion
                        #region 版本
                        Label lbVersion = new Label();
                        lbVersion.BackColor = Color.Red;
                        lbVersion.Width = 60;
                        lbVersion.ForeColor = Color.White;
                        lbVersion.TextAlign = ContentAlignment.MiddleCenter;
                        if (xmlCourseList[pageIndex].Year != null && !xmlCourseList[pageIndex].Year.Equals(""))
                        {
                            lbVersion.Text = xmlCourseList[pageIndex].Year + "版";
                            panel.Controls.Add(lbVersion);
                        }
                        else
                        {
                            lbVersion.Text = "2018版";
                        }
                        #endregion
                        panel.Controls.Add(pbPay);
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        // Adding the card is posted to the UI thread, queued after any SetImage
                        // calls posted for its cover.
                        BeginInvoke(new DelegateAddPanel(AddPanel), new object[] { panel });
                        pageIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void GetCourseListXml()
        {
            // A background thread keeps the BLL calls and card building off the UI thread, and
            // IsBackground lets the process exit mid-load. Two quick calls start two threads,
            // which then run one at a time on the loading lock.
            Thread thread = new Thread(new ThreadStart(GetCourseListXmlThread));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Body of the loader thread. It touches this control's children only through Invoke or
        /// BeginInvoke; Invoke waits for the UI thread, so the old cards are gone before any new
        /// card is posted.
        /// </summary>
        private void GetCourseListXmlThread()
        {
            // Declared outside the try so the catch can print how many cards were built before a
            // failure.
            int pageIndex = 0;
            // Entered before the try, so the finally releases it on every path, including the
            // early returns below.
            Monitor.Enter(loading);
            try
            {
                // These fields hold only the most recently built card's controls. Earlier cards
                // are disposed with Controls.Clear below. Both run on the UI thread through Invoke.
                this.Invoke(new EventHandler(delegate
                {
                    if (panel != null)
                    {
                        panel.Dispose();
                    }
                    if (pictureBox != null)
                    {
                        pictureBox.Dispose();
                    }
                    if (lblName != null)
                    {
                        lblName.Dispose();
                    }
                }));
                var courseActivateList = new List<CourseActivates>();//激活课程列表
                if (FormUserLogin.userid != "")
                {
                    // The activation list is fetched once per load and searched for each card to
                    // choose between the buy and owned badges.
                    courseActivateList = NUserBLL.GetCourseByUserID(FormUserLogin.userid, false);
                }
                xmlCourseList = CourseBLL.GetCourseListBySubject(Edition, Subject);
                // A null list (no answer) returns before Controls.Clear, so the cards already shown
                // stay in place. An empty list clears them and builds none.
                if (xmlCourseList == null) return;
                // The cover check runs only until a download pass has set
                // StaticLoad.PurchaseCourse to 1, and only when there are courses to check.
                if (StaticLoad.PurchaseCourse < 1 && xmlCourseList.Count > 0)
                {
                    //判断是否第一次加载第多科目，如果资源缺失，更新本地资源
                    if (JudgeResources(xmlCourseList) == false)
                    {
                        // Hands off to the downloading loader and returns. That thread blocks on
                        // the loading lock until this one's finally releases it, then fetches both
                        // lists again and builds the grid itself; the cards already on screen stay
                        // until it clears them.
                        Thread Single_thread = new Thread(new ThreadStart(GetSingleCourseListXml));
                        Single_thread.IsBackground = true;
                        Single_thread.Start();
                        return;
                    }
                }
                this.Invoke(new EventHandler(delegate
                {
                    // Disposes over a copied array because disposing a child removes it from
                    // Controls, which would change the collection while it is being enumerated.
                    foreach (Control card in this.Controls.Cast<Control>().ToArray())
                    {
                        card.Dispose();
                    }
                    this.Controls.Clear();
                }));
                //横向列数
                int rows = this.Height / 241;
                int columns = this.Width / 210;
                // At the default 650 by 487, 3 columns and 2 rows fit. For 10 courses rows becomes
                // ceiling(10 / 3) = 4 and the height posted is 255 * 4 = 1020, a taller per-row
                // step than the 241-pixel pitch used to place the cards.
                if (rows * columns < xmlCourseList.Count)
                {
                    rows = (int)Math.Ceiling((Convert.ToDouble(xmlCourseList.Count) / Convert.ToDouble(columns)));
                    // Height is set through BeginInvoke because this code runs on the worker
                    // thread.
                    this.BeginInvoke(new SetHeight(SetHeightFn), new object[] { 255 * rows });
                }
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < columns; c++)
                    {
                        #region 面板
                        // Stops the row at the last course; later rows break at once, so no empty
                        // cards are made.
                        if (xmlCourseList.Count == pageIndex)
                            break;
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        // Cards are 194 by 227 on a 208 by 241 pitch, which leaves 14 pixels
                        // between them; the card at row 1, column 2 lands at (432, 255).
                        panel.Location = new Point(16 + 208 * c, 14 + 241 * r);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;
                        #endregion

                        #region 图片
                        pictureBox = new PictureBox();
                        // The cover carries the CourseID as its Name so a pictureBoxClick
                        // subscriber can tell which course was clicked from the sender.
                        pictureBox.Name = xmlCourseList[pageIndex].CourseID;
                        pictureBox.Cursor = Cursors.Hand;
                        // Both layouts use the same picture size; only subject "6" shifts the
                        // picture to (16, 1).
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
                            //高考专区学考图封面处理
                            if ("62" == xmlCourseList[pageIndex].CourseImage.Substring(0, 2))
                            {
                                // For subject "0", a CourseImage starting with "62" takes its
                                // cover from its first four characters, looked up at once; any
                                // other cover is looked up later on the UI thread with the full
                                // string. Substring throws on a CourseImage shorter than the
                                // length asked for, which ends the build through the catch.
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[pageIndex].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                //通过下载封面地址获取路径
                                BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[pageIndex].CourseImage, pictureBox });

                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                // Subject "6" always uses the four-character key, so every
                                // CourseImage there must have at least four characters.
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[pageIndex].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                //通过下载封面地址获取路径 
                                BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[pageIndex].CourseImage, pictureBox });
                            }
                        }
                        // The SetImage calls posted above receive the pictureBox in their argument
                        // array, so each call sets its own card's cover even though the field is
                        // reassigned for the next card.
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        pictureBox.MouseClick += pictureBox_Click;
                        #endregion

                        #region 名称
                        lblName = new Label();
                        // The name label also carries the CourseID as its Name, for label_Click
                        // subscribers.
                        lblName.Name = xmlCourseList[pageIndex].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                        if (Subject == "0")
                        {
                            // Cards whose cover comes from a four-character key, subject "0" with
                            // a "62" prefix or subject "6", get a narrower name at x 50 without
                            // the version. All others show CourseName and CourseVersion joined by
                            // "·" across 200 pixels.
                            if ("62" == xmlCourseList[pageIndex].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName + "·" + xmlCourseList[pageIndex].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName + "·" + xmlCourseList[pageIndex].CourseVersion;
                            }
                        }
                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;
                        #endregion
                        #region 支付
                        pbPay = new PictureBox();
                        pbPay.BackColor = Color.Transparent;
                        pbPay.BackgroundImageLayout = ImageLayout.Zoom;
                        pbPay.Cursor = Cursors.Hand;
                        pbPay.Size = new Size(90, 20);
                        pbPay.Location = new Point(50, 200);
                        // The badge keeps the CourseID in Tag, which pictureBox_Click2 subscribers
                        // read from the sender.
                        pbPay.Tag = xmlCourseList[pageIndex].CourseID;
                        // A course counts as owned when any activation record has the same
                        // CourseID. An empty activation list shows "buyclass" on every card.
                        if (courseActivateList.Count > 0)
                        {
                            if (courseActivateList.Where(it => it.CourseID == xmlCourseList[pageIndex].CourseID).FirstOrDefault() == null)
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                            }
                            else
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("payok");
                            }
                        }
                        else
                        {
                            pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                        }
                        pbPay.MouseClick += pbPay_Click;
                        #endregion
                        #region 版本
                        Label lbVersion = new Label();
                        lbVersion.BackColor = Color.Red;
                        lbVersion.Width = 60;
                        lbVersion.ForeColor = Color.White;
                        lbVersion.TextAlign = ContentAlignment.MiddleCenter;
                        // The red year badge is added only when Year is non-empty, reading Year
                        // followed by 版; otherwise the label gets text but is never added to the
                        // panel, so no badge shows.
                        if (xmlCourseList[pageIndex].Year != null && !xmlCourseList[pageIndex].Year.Equals(""))
                        {
                            lbVersion.Text = xmlCourseList[pageIndex].Year + "版";
                            panel.Controls.Add(lbVersion);
                        }
                        else
                        {
                            lbVersion.Text = "2018版";
                        }
                        #endregion
                        // All children are added before the panel is posted, which is what lets
                        // the hover handlers cast each child's Parent to Panel.
                        panel.Controls.Add(pbPay);
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        // Posted rather than invoked, so the worker does not wait on the UI thread
                        // for each card; the queue keeps the cards in build order.
                        this.BeginInvoke(new AddPan(AddPanel), new object[] { panel });
                        pageIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the build: the cards already posted stay, and the finally
                // still releases the lock.
                Console.WriteLine(ex + "索引：" + pageIndex);
            }
            finally
            {
                Monitor.Exit(loading);
            }
        }
        /// <summary>
        /// 下载课程封面
        /// </summary>
        private void GetSingleCourseListXml()
        {
            // Started by the threaded loader when covers are missing, this waits here until that
            // loader releases the lock. It then repeats the whole fetch and build, downloading
            // each cover before its card is made.
            Monitor.Enter(loading);
            try
            {
                // Disposes the last-built card's controls on the UI thread before the new lists
                // are fetched, as the threaded loader does.
                this.Invoke(new EventHandler(delegate
                {
                    panel?.Dispose();
                    pictureBox?.Dispose();
                    lblName?.Dispose();
                }));
                var courseActivateList = new List<CourseActivates>();//激活课程列表
                if (FormUserLogin.userid != "")
                {
                    courseActivateList = NUserBLL.GetCourseByUserID(FormUserLogin.userid, false);
                }
                // Fetched again rather than taken from the calling loader, so both lists reflect
                // the moment this pass starts.
                xmlCourseList = CourseBLL.GetCourseListBySubject(Edition, Subject);
                // As in the threaded loader, an empty list still clears the current cards; here it
                // then marks the download pass done.
                if (xmlCourseList == null) return;
                // The same snapshot-then-dispose step as in the threaded loader removes every old
                // card.
                this.Invoke(new EventHandler(delegate
                {
                    foreach (Control card in this.Controls.Cast<Control>().ToArray())
                    {
                        card.Dispose();
                    }
                    this.Controls.Clear();
                }));
                //横向列数
                int rows = this.Height / 241;
                int columns = this.Width / 210;
                int pageIndex = 0;
                // Same row growth as the threaded loader: 10 courses in 3 columns give 4 rows and
                // a posted height of 1020.
                if (rows * columns < xmlCourseList.Count)
                {
                    rows = (int)Math.Ceiling((Convert.ToDouble(xmlCourseList.Count) / Convert.ToDouble(columns)));
                    this.BeginInvoke(new SetHeight(SetHeightFn), new object[] { 255 * rows });
                }
                for (int r = 0; r < rows; r++)
                {
                    for (int c = 0; c < columns; c++)
                    {
                        if (pageIndex == xmlCourseList.Count)
                            break;
                        #region 下载封面
                        string courseID = xmlCourseList[pageIndex].CourseID;
                        // TemporaryList is static and outlives this instance, so an entry equal to
                        // this course ID skips the download. Each download is followed by a 300 ms
                        // pause, so ten downloads add at least three seconds before the later
                        // cards appear.
                        if (!TemporaryList.Contains(courseID))
                        {
                            // The download runs on this worker thread, before any of the card's
                            // controls are created.
                            String dynimagePath = CourseUitl.DynamicDownImg(xmlCourseList[pageIndex].CourseID);
                            TemporaryList.Add(dynimagePath);
                            Thread.Sleep(300);
                        }
                        #endregion
                        #region 重置面板
                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        panel.Location = new Point(16 + 208 * c, 14 + 241 * r);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += panel_MouseEnter;
                        panel.MouseLeave += panel_MouseLeave;
                        #endregion

                        #region 图片
                        pictureBox = new PictureBox();
                        pictureBox.Name = xmlCourseList[pageIndex].CourseID;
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
                        // Cover, name, badge and year rules are the same as in
                        // GetCourseListXmlThread.
                        if (Subject == "0")
                        {
                            //高考专区学考图封面处理
                            if ("62" == xmlCourseList[pageIndex].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[pageIndex].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                //通过下载封面地址获取路径
                                BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[pageIndex].CourseImage, pictureBox });

                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[pageIndex].CourseImage.Substring(0, 4));
                            }
                            else
                            {
                                //通过下载封面地址获取路径 
                                BeginInvoke(new DelegateSetImage(SetImage), new object[] { xmlCourseList[pageIndex].CourseImage, pictureBox });
                            }
                        }
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += pictureBox_MouseEnter;
                        pictureBox.MouseLeave += pictureBox_MouseLeave;
                        pictureBox.MouseClick += pictureBox_Click;
                        #endregion

                        #region 名称
                        lblName = new Label();
                        lblName.Name = xmlCourseList[pageIndex].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[pageIndex].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName + "·" + xmlCourseList[pageIndex].CourseVersion;
                            }
                        }
                        else
                        {
                            if (Subject == "6")
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[pageIndex].CourseName + "·" + xmlCourseList[pageIndex].CourseVersion;
                            }
                        }
                        lblName.MouseEnter += lblName_MouseEnter;
                        lblName.MouseLeave += lblName_MouseLeave;
                        lblName.MouseClick += lblName_Click;
                        #endregion
                        #region 支付
                        pbPay = new PictureBox();
                        pbPay.BackColor = Color.Transparent;
                        pbPay.BackgroundImageLayout = ImageLayout.Zoom;
                        pbPay.Cursor = Cursors.Hand;
                        pbPay.Size = new Size(90, 20);
                        pbPay.Location = new Point(50, 200);
                        pbPay.Tag = xmlCourseList[pageIndex].CourseID;
                        if (courseActivateList.Count > 0)
                        {
                            if (courseActivateList.Where(it => it.CourseID == xmlCourseList[pageIndex].CourseID).FirstOrDefault() == null)
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                            }
                            else
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("payok");
                            }
                        }
                        else
                        {
                            pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                        }
                        pbPay.MouseClick += pbPay_Click;
                        #endregion
                        #region 版本
                        Label lbVersion = new Label();
                        lbVersion.BackColor = Color.Red;
                        lbVersion.Width = 60;
                        lbVersion.ForeColor = Color.White;
                        lbVersion.TextAlign = ContentAlignment.MiddleCenter;
                        if (xmlCourseList[pageIndex].Year != null && !xmlCourseList[pageIndex].Year.Equals(""))
                        {
                            lbVersion.Text = xmlCourseList[pageIndex].Year + "版";
                            panel.Controls.Add(lbVersion);
                        }
                        else
                        {
                            lbVersion.Text = "2018版";
                        }
                        #endregion
                        panel.Controls.Add(pbPay);
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        // Posted like the threaded loader's cards, in build order.
                        this.BeginInvoke(new AddPan(AddPanel), new object[] { panel });
                        pageIndex++;
                    }
                }
                // Set only after the whole grid was built without an exception, so later threaded
                // loads skip JudgeResources. If this pass fails, the next load checks the covers
                // again.
                StaticLoad.PurchaseCourse = 1;
            }
            catch (Exception ex)
            {
                // Failures are only written to the console; the finally still releases the lock.
                Console.WriteLine(ex);
            }
            finally
            {
                Monitor.Exit(loading);
            }
        }

        /// <summary>
        /// 判断资源是否缺失
        /// </summary>
        private Boolean JudgeResources(List<CourseModel> xmlCourseList)
        {
            // The Image folder is resolved against the current working directory, which depends on
            // how the process was started.
            String path = Environment.CurrentDirectory + @"/Image/";
            // Stays false if the scan throws, for example when the folder does not exist, so a
            // failed scan counts as missing covers and leads to a download pass.
            Boolean resourcesComplete = false;
            try
            {
                List<string> localList = new List<string>();
                DirectoryInfo theFolder = new DirectoryInfo(path);
                // GetFileSystemInfos returns both files and subfolders; the cast to FileInfo below
                // skips the folders.
                FileSystemInfo[] fileInfo = theFolder.GetFileSystemInfos();
                for (int i = 0; i < fileInfo.Length; i++)
                {
                    FileInfo file = fileInfo[i] as FileInfo;
                    if (file != null)
                    {
                        // Keeps the part of each file name before the first underscore:
                        // "abc_1.png" gives "abc", while "abc.png" with no underscore stays
                        // "abc.png".
                        string[] fileName = file.Name.Split('_');
                        string courseLocal = (fileName != null && fileName.Length > 0) ? fileName[0] : "";
                        if (!string.IsNullOrEmpty(courseLocal))
                        {
                            localList.Add(courseLocal);
                        }
                    }
                }
                // An empty folder returns false, so every cover is treated as missing.
                if (localList == null || localList.Count < 1) return false;
                List<string> list = new List<string>();//下载缺少的课程
                // Up to five covers may be missing. With 12 courses, 7 found gives 7 + 5 = 12,
                // which is not below 12, so the set counts as complete; 6 found gives 11 and leads
                // to a download. With five or fewer courses, any non-empty folder counts as
                // complete.
                int foundCount = 0;
                for (int l = 0; l < xmlCourseList.Count; l++)
                {
                    // Takes the same prefix of CourseImage; a course whose CourseImage is "abc_x"
                    // matches either file above, the second one through the ".png" check.
                    String CoverImage = xmlCourseList[l].CourseImage.Split('_')[0];
                    if (localList.Contains(CoverImage) || localList.Contains(CoverImage + ".png"))
                    {
                        foundCount++;
                    }
                    else
                    {
                        list.Add(xmlCourseList[l].CourseImage);
                    }
                }
                // The run-time AppSettings are read-only, so the mark is kept in Initial.
                Initial = 1;
                // foundCount counts the courses whose cover was found; list collects the rest but is
                // not read afterwards.
                resourcesComplete = (foundCount + 5 < xmlCourseList.Count) ? false : true;//判断缺失课程封面，如缺少5个封面，默认重新下载
            }
            catch (Exception)
            {
            }
            // false makes the threaded loader start GetSingleCourseListXml instead of building the
            // grid itself.
            return resourcesComplete;
        }

        /// <summary>
        /// Delegate the worker threads use to post AddPanel; DelegateAddPanel below does the same
        /// for the synchronous variant.
        /// </summary>
        public delegate void AddPan(Panel value);

        /// <summary>
        /// Runs on the UI thread through BeginInvoke.
        /// </summary>
        private void SetHeightFn(int value)
        {
            this.Height = value;
        }
        /// <summary>
        /// Adds a finished card on the UI thread; the posted calls run in the order they were
        /// queued.
        /// </summary>
        private void AddPanel(Panel panel)
        {
            this.Controls.Add(panel);
        }
        private delegate void DelegateAddPanel(Panel Panel);
        private delegate void DelegateSetImage(string str, PictureBox pictureBox);
        private delegate void SetHeight(int value);
        #region 悬浮事件
        /// <summary>
        /// The panel, picture and name hover handlers all swap the card panel's background between
        /// "courseImg" and "courseImgEnter". The picture and label handlers reach the panel through
        /// Parent, which works because each of them is added straight to its card panel.
        /// </summary>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pbox = (PictureBox)sender;
            Panel p = (Panel)pbox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pbox = (PictureBox)sender;
            Panel p = (Panel)pbox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            // Besides the panel highlight, the name changes color and is underlined; MouseLeave
            // restores the grey and regular style the card was built with.
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("微软雅黑", 10.5f, FontStyle.Underline, GraphicsUnit.Point, 134);
            Panel p = (Panel)lbl.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }
        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Panel p = (Panel)lbl.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        #endregion
        #region 自定义点击事件
        /// <summary>
        /// These three public events re-raise left clicks on a card's cover, name or badge. The
        /// sender is the clicked control, whose Name, for the cover and name, or Tag, for the
        /// badge, holds the CourseID.
        /// </summary>
        public delegate void PictureBoxClick(object sender, MouseEventArgs e);
        public event PictureBoxClick pictureBoxClick;
        private void pictureBox_Click(object sender, MouseEventArgs e)
        {
            // Other mouse buttons are ignored, and with no subscriber a click does nothing.
            if (e.Button == MouseButtons.Left)
            {
                if (pictureBoxClick != null)
                {
                    pictureBoxClick(sender, e);
                }
            }
        }
        public delegate void LabelClick(object sender, MouseEventArgs e);
        public event LabelClick label_Click;
        private void lblName_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (label_Click != null)
                {
                    label_Click(sender, e);
                }
            }
        }
        public delegate void PictureBox2Click(object sender, MouseEventArgs e);
        public event PictureBox2Click pictureBox_Click2;
        private void pbPay_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pictureBox_Click2 != null)
                {
                    pictureBox_Click2(sender, e);
                }
            }
        }
        #endregion
        #endregion
        #region 按钮点击事件
        /// <summary>
        /// Each Load of the control starts a fresh background load.
        /// </summary>
        private void UserCourseCatalogListControl_Load(object sender, EventArgs e)
        {
            GetCourseListXml();
        }
        /// <summary>
        /// Edition labels: a left click on a different edition stores its code and reloads, while a
        /// click on the current edition does nothing.
        /// </summary>
        private void lblSimple_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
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
            // Hover always highlights the label.
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
        }
        private void lblClothbound_MouseLeave(object sender, EventArgs e)
        {
            // On leave the label stays highlighted only while edition "2" is the current one, so
            // the selected edition keeps its mark; the "1" and "3" handlers below follow the same
            // rule.
            Label lbl = (Label)sender;
            if (Edition == "2")
            {
                lbl.ForeColor = Color.FromArgb(233, 81, 119);
                lbl.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
            }
            else
            {
                lbl.ForeColor = Color.FromArgb(85, 85, 85);
                lbl.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }
        private void lblSimple_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
        }
        private void lblSimple_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            if (Edition == "1")
            {
                lbl.ForeColor = Color.FromArgb(233, 81, 119);
                lbl.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
            }
            else
            {
                lbl.ForeColor = Color.FromArgb(85, 85, 85);
                lbl.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }
        private void lblTeacher_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
        }
        private void lblTeacher_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            if (Edition == "3")
            {
                lbl.ForeColor = Color.FromArgb(233, 81, 119);
                lbl.Font = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, 134);
            }
            else
            {
                lbl.ForeColor = Color.FromArgb(85, 85, 85);
                lbl.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            }
        }

        #endregion

        private void UserCourseCatalogListControl_MouseEnter(object sender, EventArgs e)
        {
            // Entering the control takes keyboard focus, resets the cursor to an arrow and clears
            // the static IsWheel flag on UserCourseCatalogControl.
            this.Focus();
            this.Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }
    }
}
