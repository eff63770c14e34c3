/*
 * Shows a scrollable grid of course tiles under two header tabs, and forwards clicks on the tiles
 * to static events for outside handlers. The constructor picks two or three visible rows from the
 * height. Load reads the tab images and the column count, then GetCourseList builds the grid.
 * After that, every tab switch, wheel notch, arrow click or thumb release changes the shared
 * scroll state (pageIndex, pageCount, panelTab.Top) and calls GetCourseList again, which re-reads
 * the list from CourseBLL and replaces every tile. Scrolling slides panelTab inside panelCourses,
 * which clips it, by mWheel pixels per step. The selected tab and the tile events are static, so
 * all instances share them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    public partial class UserHomeControl : UserControl
    {
        /// <summary>
        /// GetCourseList reassigns these for every tile it builds, so after a pass they point at
        /// the controls of the last tile built.
        /// </summary>
        private Panel panel;
        private Panel panelAdd;
        private PictureBox pictureBox;
        private PictureBox pictureBoxExit;
        private Label lblName;
        /// <summary>
        /// There is one hover label per pass. It is added to panelTab before the tiles and moved
        /// above whichever tile's delete button the mouse is over.
        /// </summary>
        private Label lblExit;

        /// <summary>
        /// GetBackImageList fills this list. The tab handlers read indexes 0 and 1 for the date tab
        /// (highlighted, then plain) and 2 and 3 for the course tab, in the order the names are
        /// added there.
        /// </summary>
        List<Image> imgList = new List<Image>();
        List<CourseModel> courseList = new List<CourseModel>();
        /// <summary>
        /// This is static, so every instance shares it. 0 shows the list sorted newest first by
        /// CourseTime; 1 shows it in the order CourseBLL returns it.
        /// </summary>
        public static int selectTab = 0;
        /// <summary>
        /// Every scroll path (wheel, arrow buttons, thumb release) moves panelTab by this many
        /// pixels per step.
        /// </summary>
        readonly int mWheel = 230;
        /// <summary>
        /// Counts how many steps the grid is scrolled down, from 0 at the top up to pageRow -
        /// topCount. SetScrollBtn, the thumb position and the in-list add tile are all derived from
        /// it.
        /// </summary>
        int pageIndex = 0;

        /// <summary>
        /// width and height size the whole control, and type becomes selectTab. The height decides
        /// how many rows show at once: panelCourses is set to 20 + 232 * rows, which is 716 for
        /// three rows or 484 for two.
        /// </summary>
        public UserHomeControl(int width, int height,int type)
        {
            this.InitializeComponent();
            this.Size = new Size(width, height);
            // 69 pixels are kept above the grid. For example, height 800 leaves 731, which is more
            // than 716, so three rows fit. The designer height 553 leaves 484, which gives two
            // rows.
            if (height - 69 > 716)
            {
                topCount = 3;
                this.panelCourses.Height = 716;
            }
            else
            {
                topCount = 2;
                this.panelCourses.Height = 484;
            }
            selectTab = type;
        }

      
        /// <summary>
        /// Builds the first grid when the control loads, then shows the arrows and the track only
        /// if that grid is taller than the visible area.
        /// </summary>
        private void UserHomeControl_Load(object sender, EventArgs e)
        {
            // The order matters: GetCourseList indexes imgList and lays out pageCol columns, and
            // both are set here first.
            GetBackImageList(); 
            GetCourseList();
            // The wheel handler is attached whatever the first list, since a later list may
            // overflow; it does nothing while the grid fits (pageRow - topCount is then 0 or
            // less).
            this.panelTab.MouseWheel += new MouseEventHandler(panelTab_MouseWheel);
            // This check relies on GetCourseList having just set panelTab.Height.
            if (this.panelTab.Height > this.panelCourses.Height)
            {
                this.pbTop.Visible = true;
                this.panelScroll.Visible = true;
                this.pbBottom.Visible = true;
            }
            else
            {
                this.pbTop.Visible = false;
                this.panelScroll.Visible = false;
                this.pbBottom.Visible = false;
            }
        }

        #region 获取背景图片
        /// <summary>
        /// Loads the four tab images and derives the grid shape from panelCourses. Columns are 183
        /// wide (a 163 tile plus a 20 gap) after a 30-pixel left margin. Rows are 232 tall (a 212
        /// tile plus a 20 gap) after a 20-pixel top margin. With the designer width 611 this gives
        /// (611 - 30) / 183 = 3 columns.
        /// </summary>
        private void GetBackImageList()
        {
            List<string> imgName=new List<string>();
            imgName.Add("homeDateEnter");
            imgName.Add("homeDate");
            imgName.Add("homeCourseEnter");
            imgName.Add("homeCourse");    
            this.imgList = PlatformDataBLL.GetImageList(imgName);
            this.pageCol = (this.panelCourses.Width - 30) / 183;
            // This row count is only provisional, for example (484 - 20) / 232 = 2. GetCourseList
            // replaces it with the number of rows the loaded courses need.
            this.pageRow = (this.panelCourses.Height - 20) / 232;
            // Counts the slots visible at the top position, for example 3 * 2 = 6.
            this.pageCount = this.pageCol * topCount;
        }
        #endregion

        #region 最近打开 教程之家 按钮
        /// <summary>
        /// Hovering shows the highlighted date-tab image. MouseLeave puts the plain image back only
        /// when the date tab is not the selected one.
        /// </summary>
        private void pbHomeDate_MouseEnter(object sender, EventArgs e)
        {
            this.pbHomeDate.BackgroundImage = imgList[0];
        }

        private void pbHomeDate_MouseLeave(object sender, EventArgs e)
        {
            if (selectTab == 0)
            {
                this.pbHomeDate.BackgroundImage = imgList[0];
            }
            else
            {
                this.pbHomeDate.BackgroundImage = imgList[1];
            }
        }

        private void pbHomeCourse_MouseEnter(object sender, EventArgs e)
        {
            this.pbHomeCourse.BackgroundImage = imgList[2];
        }

        private void pbHomeCourse_MouseLeave(object sender, EventArgs e)
        {
            if (selectTab == 1)
            {
                this.pbHomeCourse.BackgroundImage = imgList[2];
            }
            else
            {
                this.pbHomeCourse.BackgroundImage = imgList[3];
            }
        }
        #endregion

        #region 最近打开 教程之家 按钮点击事件
        /// <summary>
        /// Only a left click on the tab that is not already selected switches tabs. Nothing happens
        /// on a repeat click, so the current scroll position is kept.
        /// </summary>
        private void pbHomeDate_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (selectTab != 0)
                {
                    selectTab = 0;
                    // The other list is shown from its first row.
                    this.panelTab.Top = 0;
                    pageIndex = 0;
                    // This is the same value GetBackImageList computes, so pageCount again counts
                    // the slots visible at the top.
                    pageCount = pageCol * topCount;
                    // GetCourseList runs before SetScrollBtn here so that pageRow is already
                    // recomputed for the new list when the bottom arrow is judged.
                    GetCourseList();
                    SetScrollBtn();
                }
            }
        }

        /// <summary>
        /// Works like pbHomeDate_Click, but for tab 1, whose list keeps CourseBLL's order.
        /// </summary>
        private void pbHomeCourse_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (selectTab != 1)
                {
                    selectTab = 1;
                    // The other list is shown from its first row.
                    this.panelTab.Top = 0;
                    pageIndex = 0;
                    pageCount = pageCol * topCount;
                    GetCourseList();
                    SetScrollBtn();
                }
            }
        }
        #endregion

        #region 小图片滚动
        /// <summary>
        /// Enables the arrows from pageIndex and pageRow as they stand, so pageRow must already
        /// match the list on screen. pbTop is off at step 0. pbBottom is off at the last step,
        /// pageRow - topCount: with 3 rows and 2 visible, that is step 1.
        /// </summary>
        private void SetScrollBtn()
        {
            if (this.pageIndex == 0)
            {
                this.pbTop.Enabled = false;
            }
            else
            {
                this.pbTop.Enabled = true;
            }

            if (this.pageIndex == pageRow - topCount)
            {
                this.pbBottom.Enabled = false;
            }
            else
            {
                this.pbBottom.Enabled = true;
            }
        }
        /// <summary>
        /// Both background areas reset the cursor to the arrow. Tiles set their own cursors.
        /// </summary>
        private void panelBg_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelTab_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #region  鼠标滚轮控制课件上下
        /// <summary>
        /// pageCount is the number of tile slots in view: GetBackImageList sets it to pageCol *
        /// topCount, each step changes it by pageCol, and only the drag release reads it. The
        /// defaults of pageRow, pageCol, topCount and pageCount are replaced by the constructor,
        /// GetBackImageList and GetCourseList before they are used.
        /// </summary>
        int pageCount = 6;
        /// <summary>
        /// GetCourseList sets this to courseList.Count / pageCol + 1, the number of rows needed for
        /// the courses plus the add tile.
        /// </summary>
        int pageRow = 3;
        int pageCol = 2;
        /// <summary>
        /// Rows visible at once: 2 or 3, fixed by the constructor.
        /// </summary>
        int topCount = 2;

        /// <summary>
        /// A negative Delta (wheel turned toward the user) scrolls down one step, and any other
        /// Delta scrolls up one step. A step past either bound is ignored, so extra notches do
        /// nothing.
        /// </summary>
        private void panelTab_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                // pageRow - topCount is the number of steps below the top. With 7 courses in 3
                // columns, pageRow is 3, so a view of 2 rows allows exactly one step.
                if (pageIndex < pageRow - topCount)
                {
                    this.panelTab.Top -= mWheel;
                    pageIndex++;
                    // One more row of pageCol slots comes into view, for example 6 becomes 9.
                    pageCount += pageCol;
                    SetScrollBtn();
                    // The rebuild moves the thumb to pageScroll * pageIndex and places the in-list
                    // add tile for the new pageIndex.
                    GetCourseList();
                }
            }
            else
            {
                if (pageIndex > 0)
                {
                    this.panelTab.Top += mWheel;
                    pageIndex--;
                    pageCount -= pageCol;
                    SetScrollBtn();
                    GetCourseList();
                }
            }
        }


        #endregion

        #region 上下滚动条按钮
        /// <summary>
        /// These hover handlers only swap each arrow and the thumb between their plain and enter
        /// images.
        /// </summary>
        private void pbTop_MouseEnter(object sender, EventArgs e)
        {
            this.pbTop.BackgroundImage = Properties.Resources.homeScrollTopEnter;
        }

        private void pbTop_MouseLeave(object sender, EventArgs e)
        {
            this.pbTop.BackgroundImage = Properties.Resources.homeScrollTop;
        }

        private void pbBottom_MouseEnter(object sender, EventArgs e)
        {
            this.pbBottom.BackgroundImage = Properties.Resources.homeScrollBottomEnter;
        }

        private void pbBottom_MouseLeave(object sender, EventArgs e)
        {
            this.pbBottom.BackgroundImage = Properties.Resources.homeScrollBottom;
        }

        /// <summary>
        /// There is no bound check here. A disabled control gets no clicks, so this runs only while
        /// SetScrollBtn leaves pbTop enabled, that is, while pageIndex is above 0.
        /// </summary>
        private void pbTop_Click(object sender, EventArgs e)
        {
            this.panelTab.Top += mWheel;
            pageIndex--;
            pageCount -= pageCol;
            SetScrollBtn();
            GetCourseList();
        }

        /// <summary>
        /// Likewise, this relies on SetScrollBtn disabling pbBottom once pageIndex reaches pageRow
        /// - topCount.
        /// </summary>
        private void pbBottom_Click(object sender, EventArgs e)
        {
            this.panelTab.Top -= mWheel;
            pageIndex++;
            pageCount += pageCol;
            SetScrollBtn();
            GetCourseList();
        }

        private void pbScroll_MouseEnter(object sender, EventArgs e)
        {
            this.pbScroll.BackgroundImage = Properties.Resources.homScrollEnter;
        }

        private void pbScroll_MouseLeave(object sender, EventArgs e)
        {
            this.pbScroll.BackgroundImage = Properties.Resources.homScroll;       
        }

        /// <summary>
        /// pageScroll is the thumb travel per step in pixels, set in GetCourseList. MouseDownY is
        /// the press point inside the thumb.
        /// </summary>
        int pageScroll = 0;
        int MouseY = 0;
        int MouseDownY = 0;
        private void pbScroll_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // MouseY holds the drag distance from the press point, 0 until the thumb moves.
                this.MouseDownY = e.Location.Y;
                this.MouseY = 0;
            }
        }

        /// <summary>
        /// Only records the drag distance; the thumb is not moved here. It jumps to its new place
        /// when the release triggers a rebuild.
        /// </summary>
        private void pbScroll_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.MouseY = e.Location.Y - this.MouseDownY;
            }
        }

        /// <summary>
        /// A drag release moves at most one page. A negative MouseY steps up; a positive one steps
        /// down while pageCount is below courseList.Count + 1, i.e. while a slot (the courses and
        /// the add tile) lies below the view.
        /// </summary>
        private void pbScroll_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the sign of MouseY matters, so a drag of any length moves one step. A release
            // after no movement leaves MouseY at 0 and does nothing.
            if (e.Button == MouseButtons.Left)
            {
                if (MouseY < 0)
                {
                    if (pageIndex > 0)
                    {
                        this.panelTab.Top += mWheel;
                        pageIndex--;
                        pageCount -= pageCol;
                        SetScrollBtn();
                        GetCourseList();
                    }
                }
                if(MouseY>0)
                {
                    // For example, with 7 courses and pageCount 6, the test 6 < 8 passes and
                    // pageCount becomes 9. On the next downward release, 9 < 8 fails and the grid
                    // stays.
                    if (pageCount < courseList.Count + 1)
                    {
                        this.panelTab.Top -= mWheel;
                        pageIndex++;
                        pageCount += pageCol;
                        SetScrollBtn();
                        GetCourseList();
                    }
                }
            }
        }
        #endregion

        #region 获得课程
        string newCourseID = "";
        /// <summary>
        /// Rebuilds the whole grid on every call: tab images, the list from CourseBLL, its sort,
        /// panelTab's height, the scroll widgets, and one tile per course plus an add tile. Tab
        /// switches and every scroll step call it, so the list is read again each time. The catch
        /// at the end absorbs any exception, ending the pass where it failed.
        /// </summary>
        public void GetCourseList()
        {
            try
            {
                // A control with zero width or height has nothing to lay out, so this returns
                // before any old tile is touched.
                if (this.Width == 0 || this.Height == 0)
                {
                    return;
                }

                // These fields hold only the tile controls built last in the previous pass. The
                // other old tiles are disposed as they leave panelTab below.
                if (panel != null)
                {
                    panel.Dispose();
                }
                if (panelAdd != null)
                {
                    panelAdd.Dispose();
                }
                if (pictureBox != null)
                {
                    pictureBox.Dispose();
                }
                if (pictureBoxExit != null)
                {
                    pictureBoxExit.Dispose();
                }
                if (lblName != null)
                {
                    lblName.Dispose();
                }
                if (lblExit != null)
                {
                    lblExit.Dispose();
                }
                // Both tabs are first set to their plain images, then the selected tab gets its
                // highlighted image.
                pbHomeCourse.BackgroundImage = imgList[3];
                pbHomeDate.BackgroundImage = imgList[1];
                if (selectTab == 1)//教程之家
                {
                    pbHomeCourse.BackgroundImage = imgList[2];
                }
                else//最近打开
                {
                    pbHomeDate.BackgroundImage = imgList[0];
                }

                // The same call serves both tabs; only the sort below depends on selectTab. A null
                // result skips the layout, leaving panelTab without the controls disposed above
                // but otherwise as it was.
                courseList = CourseBLL.GetCourseListByType();
                if (courseList != null)
                {
                    if (courseList.Count > 0)//使最后打开的课件位置居前
                    {
                        if (selectTab == 0)//最近打开
                        {
                            // An exchange sort on CourseTime, newest first. Whenever a later item
                            // is newer, it swaps into position i, so after pass i the newest
                            // remaining item sits at i. Equal times are not swapped.
                            // Convert.ToDateTime throws on text it cannot parse, which ends the
                            // pass before panelTab is rebuilt.
                            for (int i = 0; i < courseList.Count; i++)
                            {
                                for (int j = i + 1; j < courseList.Count; j++)
                                {
                                    DateTime d1 = Convert.ToDateTime(courseList[i].CourseTime);
                                    DateTime d2 = Convert.ToDateTime(courseList[j].CourseTime);
                                    if (d1 < d2)
                                    {
                                        CourseModel courseModel1 = courseList[i];
                                        courseList[i] = courseList[j];
                                        courseList[j] = courseModel1;
                                    }
                                }
                            }
                            newCourseID = courseList[0].CourseID;
                        }
                    }

                    // There is always one more row than the full rows, so pageRow * pageCol is at
                    // least Count + 1 and the add tile always fits. For example, 6 courses in 3
                    // columns give 3 rows, with the add tile alone at the start of row 2. 5
                    // courses give 2 rows, with the add tile in the last slot.
                    pageRow = courseList.Count / pageCol + 1;
                    // A 20-pixel top margin plus 232 per row, matching the tile positions below.
                    // For example, 3 rows give 716.
                    this.panelTab.Height = 20 + 232 * pageRow;
                    if (this.panelTab.Height > this.panelCourses.Height)
                    {
                        // The thumb travel per step is the free track divided by the number of
                        // steps. With the designer sizes and 3 rows in a 2-row view, (450 - 157) /
                        // (3 - 2) = 293. The divisor is positive in this branch: panelTab is
                        // taller than panelCourses only when pageRow exceeds topCount.
                        pageScroll = (this.panelScroll.Height - this.pbScroll.Height) / (this.pageRow - topCount);
                        this.pbScroll.Location = new Point(0, pageScroll * pageIndex);
                        this.pbTop.Visible = true;
                        this.panelScroll.Visible = true;
                        this.pbBottom.Visible = true;
                    }
                    else
                    {
                        this.pbTop.Visible = false;
                        this.panelScroll.Visible = false;
                        this.pbBottom.Visible = false;
                    }

                    // Controls.Clear only removes the old tiles, so each is disposed first.
                    for (int i = this.panelTab.Controls.Count - 1; i >= 0; i--)
                    {
                        this.panelTab.Controls[i].Dispose();
                    }
                    this.panelTab.Controls.Clear();

                    // A new label is created each pass, before the tiles, and stays hidden until a
                    // delete button is hovered.
                    lblExit = new Label();
                    lblExit.Size = new Size(65, 18);
                    lblExit.BackColor = Color.White;
                    lblExit.TextAlign = ContentAlignment.MiddleCenter;
                    lblExit.ForeColor = Color.FromArgb(85, 85, 85);
                    lblExit.Text = "删除课程";
                    lblExit.Visible = false;
                    this.panelTab.Controls.Add(lblExit);
                    // This is the position in courseList. It advances once per grid slot,
                    // including the slot given to the in-list add tile.
                    int index_courseID = 0;
                    for (int row = 0; row < pageRow; row++)
                    {
                        for (int col = 0; col < pageCol; col++)
                        {
                            // Once every course is placed, the add tile takes this slot and the
                            // column loop ends. Because pageRow is Count / pageCol + 1, this slot
                            // always lies in the last row, so no further row follows.
                            if (index_courseID == courseList.Count)
                            {
                                #region 添加课程
                                panelAdd = new Panel();
                                panelAdd.Cursor = Cursors.Hand;
                                panelAdd.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
                                panelAdd.Size = new Size(163, 212);
                                // Slot origin: 30 + 183 * col across and 20 + 232 * row down. For
                                // example, row 1, col 2 sits at (396, 252).
                                panelAdd.Location = new Point(30 + 183 * col, 20 + 232 * row);

                                panelAdd.Name = "panelAdd";
                                panelAdd.MouseEnter += panelAdd_MouseEnter;
                                panelAdd.MouseLeave += panelAdd_MouseLeave;
                                panelAdd.MouseClick += panelAdd_Click;

                                this.panelTab.Controls.Add(panelAdd);
                                #endregion
                                break;
                            }

                            // When the grid overflows, the slot at index pageCol * (pageIndex + 2)
                            // - 1 also shows an add tile. This is the last slot of the second row
                            // in view: with 3 columns it is index 5 at step 0 and index 8 at step
                            // 1, so it moves with each step.
                            if (index_courseID == (pageCol * (pageIndex + 2) - 1) && this.panelTab.Height > this.panelCourses.Height)
                            {
                                #region 添加课程
                                panelAdd = new Panel();
                                panelAdd.Cursor = Cursors.Hand;
                                panelAdd.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
                                panelAdd.Size = new Size(163, 212);
                                panelAdd.Location = new Point(30 + 183 * col, 20 + 232 * row);

                                panelAdd.Name = "panelAdd";
                                panelAdd.MouseEnter += panelAdd_MouseEnter;
                                panelAdd.MouseLeave += panelAdd_MouseLeave;
                                panelAdd.MouseClick += panelAdd_Click;

                                this.panelTab.Controls.Add(panelAdd);
                                #endregion
                            }
                            else                            //课件
                            {
                                // The ID to highlight is read from UserBottomControl.strs[0], and
                                // only while UserBottomControl.directoryType is true.
                                string strNewCourse = "";
                                if (UserBottomControl.directoryType == true)//分流目录
                                {
                                    if (UserBottomControl.strs != null)
                                    {
                                        if (UserBottomControl.strs[0] != null)
                                        {
                                            strNewCourse = UserBottomControl.strs[0].ToString();
                                        }
                                    }

                                }

                                // The course counts as the highlighted one when that ID equals
                                // CourseID directly, or after any one of the listed Replace
                                // rewrites, each of which replaces every occurrence. The two "72"
                                // rules compare only against the first five characters of
                                // CourseID. A CourseID shorter than five characters makes
                                // Substring throw there.
                                if (strNewCourse == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("14", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("14", "42") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("24", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("24", "52") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("15", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("15", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("16", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("16", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("16", "32") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("17", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("17", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("17", "31") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("72", "32") == courseList[index_courseID].CourseID.Substring(0, 5)
                                    || strNewCourse.Replace("72", "33") == courseList[index_courseID].CourseID.Substring(0, 5)

                                    || strNewCourse.Replace("c14", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c14", "42") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c24", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c24", "52") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c15", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c15", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c16", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c16", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c16", "32") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c17", "12") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c17", "22") == courseList[index_courseID].CourseID
                                    || strNewCourse.Replace("c17", "31") == courseList[index_courseID].CourseID
                                    )
                                {

                                    #region 新课件
                                    // The highlighted tile uses the homeNewImg background and its
                                    // own hover handlers, which restore homeNewImg instead of
                                    // homeImg.
                                    panel = new Panel();
                                    panel.Cursor = Cursors.Default;
                                    panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
                                    panel.Size = new Size(163, 212);
                                    panel.Location = new Point(30 + 183 * col, 20 + 232 * row);

                                    // The tile panel is named after CourseImage. Its picture,
                                    // delete button and label carry CourseID in Name, and the
                                    // forwarded click events pass these controls on as sender.
                                    panel.Name = courseList[index_courseID].CourseImage;
                                    panel.MouseEnter += panelNew_MouseEnter;
                                    panel.MouseLeave += panelNew_MouseLeave;

                                    //图片
                                    pictureBox = new PictureBox();
                                    pictureBox.Name = courseList[index_courseID].CourseID;
                                    pictureBox.Cursor = Cursors.Hand;
                                    // The first character of CourseID picks the picture frame. "6"
                                    // gives 140x163 and uses the first four characters of
                                    // CourseImage as the image name. "3" gives 130x163. Every
                                    // other ID gives 135x173, placed higher in the tile.
                                    if (courseList[index_courseID].CourseID.Substring(0, 1) == "6")
                                    {
                                        pictureBox.Size = new Size(140, 163);
                                        pictureBox.Location = new Point(15, 16);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index_courseID].CourseImage.Substring(0, 4));
                                    }
                                    else if (courseList[index_courseID].CourseID.Substring(0, 1) == "3")
                                    {
                                        pictureBox.Size = new Size(130,163);
                                        pictureBox.Location = new Point(23, 15);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index_courseID].CourseImage);
                                    }
                                    else
                                    {
                                        pictureBox.Size = new Size(135, 173);
                                        pictureBox.Location = new Point(15, 2);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index_courseID].CourseImage);
                                    }

                                    pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                                    pictureBox.MouseEnter += pictureNewBox_MouseEnter;
                                    pictureBox.MouseLeave += pictureNewBox_MouseLeave;
                                    pictureBox.MouseClick += pictureBox_Click;

                                    //删除按钮
                                    pictureBoxExit = new PictureBox();
                                    pictureBoxExit.Tag = "确定要删除" + courseList[index_courseID].CourseName + "·" + courseList[index_courseID].CourseVersion + "吗？";
                                    pictureBoxExit.Name = courseList[index_courseID].CourseID;
                                    pictureBoxExit.BackgroundImage = PlatformDataBLL.GetImageByName("homeExit");
                                    pictureBoxExit.Size = new Size(9, 9);
                                    pictureBoxExit.Location = new Point(150, 5);
                                    pictureBoxExit.Cursor = Cursors.Hand;
                                    pictureBoxExit.MouseEnter += pictureBoxExit_MouseEnter;
                                    pictureBoxExit.MouseLeave += pictureBoxExit_MouseLeave;
                                    pictureBoxExit.MouseClick += pictureBoxExit_Click;

                                    //名字
                                    lblName = new Label();
                                    lblName.Name = courseList[index_courseID].CourseID;
                                    lblName.Cursor = Cursors.Hand;
                                    lblName.BackColor = Color.Transparent;
                                    lblName.ForeColor = Color.FromArgb(85, 85, 85);
                                    lblName.Size = new Size(150, 12);
                                    // IDs starting with "6", and the two IDs listed next, show
                                    // only the name, indented to x 37. All other IDs show
                                    // name·version from x 15.
                                    if (courseList[index_courseID].CourseID.Substring(0, 1) == "6")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[index_courseID].CourseName;
                                    }
                                    else if (courseList[index_courseID].CourseID == "3201a" || courseList[index_courseID].CourseID == "3202a")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[index_courseID].CourseName;
                                    }
                                    else
                                    {
                                        lblName.Location = new Point(15, 185);
                                        lblName.Text = courseList[index_courseID].CourseName + "·" + courseList[index_courseID].CourseVersion;
                                    }                                    
                                    lblName.MouseEnter += lblNameNew_MouseEnter;
                                    lblName.MouseLeave += lblNameNew_MouseLeave;
                                    lblName.MouseClick += lblName_Click;

                                    //添加控件
                                    panel.Controls.Add(pictureBox);
                                    panel.Controls.Add(lblName);

                                    this.panelTab.Controls.Add(panel);

                                    #endregion

                                }
                                else
                                {
                                    #region 已经添加的课件
                                    // A regular tile has the same layout as the highlighted one,
                                    // but uses homeImg, its own hover handlers, and a delete
                                    // button at (150, 5) in its top-right corner.
                                    panel = new Panel();
                                    panel.Cursor = Cursors.Default;
                                    panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
                                    panel.Size = new Size(163, 212);
                                    panel.Location = new Point(30 + 183 * col, 20 + 232 * row);

                                    panel.Name = courseList[index_courseID].CourseImage;
                                    panel.MouseEnter += panel_MouseEnter;
                                    panel.MouseLeave += panel_MouseLeave;

                                    //图片
                                    pictureBox = new PictureBox();
                                    pictureBox.Name = courseList[index_courseID].CourseID;
                                    pictureBox.Cursor = Cursors.Hand;
                                    if (courseList[index_courseID].CourseID.Substring(0, 1) == "6")
                                    {
                                        pictureBox.Size = new Size(140, 163);
                                        pictureBox.Location = new Point(15, 16);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index_courseID].CourseImage.Substring(0, 4));
                                    }
                                    else if (courseList[index_courseID].CourseID.Substring(0, 1) == "3")
                                    {
                                        pictureBox.Size = new Size(130, 163);
                                        pictureBox.Location = new Point(23, 15);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index_courseID].CourseImage);
                                    }
                                    else
                                    {
                                        pictureBox.Size = new Size(135, 173);
                                        pictureBox.Location = new Point(15, 2);
                                        pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index_courseID].CourseImage);
                                    }

                                    pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                                    pictureBox.MouseEnter += pictureBox_MouseEnter;
                                    pictureBox.MouseLeave += pictureBox_MouseLeave;
                                    pictureBox.MouseClick += pictureBox_Click;

                                    //删除按钮
                                    pictureBoxExit = new PictureBox();
                                    // The confirmation text, built from the course name and
                                    // version, travels in Tag to whoever handles pBoxDelete_Click.
                                    pictureBoxExit.Tag = "确定要删除" + courseList[index_courseID].CourseName + "·" + courseList[index_courseID].CourseVersion + "吗？";
                                    pictureBoxExit.Name = courseList[index_courseID].CourseID;
                                    pictureBoxExit.BackgroundImage = PlatformDataBLL.GetImageByName("homeExit");
                                    pictureBoxExit.Size = new Size(9, 9);
                                    pictureBoxExit.Location = new Point(150, 5);
                                    pictureBoxExit.Cursor = Cursors.Hand;
                                    pictureBoxExit.MouseEnter += pictureBoxExit_MouseEnter;
                                    pictureBoxExit.MouseLeave += pictureBoxExit_MouseLeave;
                                    pictureBoxExit.MouseClick += pictureBoxExit_Click;

                                    //名字
                                    lblName = new Label();
                                    lblName.Name = courseList[index_courseID].CourseID;
                                    lblName.Cursor = Cursors.Hand;
                                    lblName.BackColor = Color.Transparent;
                                    lblName.ForeColor = Color.FromArgb(85, 85, 85);
                                    lblName.Size = new Size(150, 12);
                                    if (courseList[index_courseID].CourseID.Substring(0, 1) == "6")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[index_courseID].CourseName;
                                    }
                                    else if (courseList[index_courseID].CourseID == "3201a" || courseList[index_courseID].CourseID == "3202a")
                                    {
                                        lblName.Location = new Point(37, 185);
                                        lblName.Text = courseList[index_courseID].CourseName;
                                    }
                                    else
                                    {
                                        lblName.Location = new Point(15, 185);
                                        lblName.Text = courseList[index_courseID].CourseName + "·" + courseList[index_courseID].CourseVersion;
                                    }
                                    
                                    lblName.MouseEnter += lblName_MouseEnter;
                                    lblName.MouseLeave += lblName_MouseLeave;
                                    lblName.MouseClick += lblName_Click;

                                    //添加控件
                                    panel.Controls.Add(pictureBox);
                                    panel.Controls.Add(pictureBoxExit);
                                    panel.Controls.Add(lblName);

                                    this.panelTab.Controls.Add(panel);
                                    #endregion
                                }
                            }
                            // This advances after every course tile and after the in-list add tile
                            // alike. The add tile placed past the end breaks out before reaching
                            // here.
                            index_courseID++;
                        }
                    }

                }
            }
            catch { }
        }
        #endregion
        /// <summary>
        /// Every tile hover handler repaints the tile with its enter or plain image and gives
        /// panelTab the focus. Wheel messages go to the focused control, so this keeps
        /// panelTab_MouseWheel receiving them.
        /// </summary>
        private void panelNew_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            this.panelTab.Focus();
        }

        private void panelNew_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            this.panelTab.Focus();
        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            this.panelTab.Focus();
        }
        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            this.panelTab.Focus();
        }

        /// <summary>
        /// Handlers on a tile's child controls cast Parent to Panel to repaint the tile. They must
        /// only be attached to controls placed directly in a tile panel.
        /// </summary>
        private void pictureNewBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox picturebox = (PictureBox)sender;
            Panel p = (Panel)picturebox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            this.panelTab.Focus();
        }

        private void pictureNewBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picturebox = (PictureBox)sender;
            Panel p = (Panel)picturebox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            this.panelTab.Focus();
        }

        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox picturebox = (PictureBox)sender;
            Panel p = (Panel)picturebox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            this.panelTab.Focus();
        }
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picturebox = (PictureBox)sender;
            Panel p = (Panel)picturebox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            this.panelTab.Focus();
        }

        /// <summary>
        /// Shows the shared delete label just above the tile, 100 pixels right of the tile's left
        /// edge and 18 pixels up. lblExit and the tiles share panelTab, so a tile at (30, 20) puts
        /// the label at (130, 2).
        /// </summary>
        private void pictureBoxExit_MouseEnter(object sender, EventArgs e)
        {
            PictureBox picturebox = (PictureBox)sender;
            Panel p = (Panel)picturebox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");

            lblExit.Location = new Point(p.Location.X + 100, p.Location.Y - 18);

            lblExit.Visible = true;
        }
        /// <summary>
        /// Delete buttons sit only on regular tiles, so homeImg is the image restored here.
        /// </summary>
        private void pictureBoxExit_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picturebox = (PictureBox)sender;
            Panel p = (Panel)picturebox.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");

            lblExit.Visible = false;
        }

        /// <summary>
        /// Underlines the name in the hover colour and lights the tile. The matching Leave handler
        /// restores the grey 85, 85, 85 and the regular style.
        /// </summary>
        private void lblNameNew_MouseEnter(object sender, EventArgs e)
        {
            Label lblname = (Label)sender;
            lblname.ForeColor = Color.FromArgb(251, 73, 0);
            lblname.Font = new Font("宋体", 9, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            Panel p = (Panel)lblname.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            this.panelTab.Focus();
        }

        private void lblNameNew_MouseLeave(object sender, EventArgs e)
        {
            Label lblname = (Label)sender;
            lblname.ForeColor = Color.FromArgb(85, 85, 85);
            lblname.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel p = (Panel)lblname.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            this.panelTab.Focus();
        }
        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label lblname = (Label)sender;
            lblname.ForeColor = Color.FromArgb(251, 73, 0);
            lblname.Font = new Font("宋体", 9, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            Panel p = (Panel)lblname.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            this.panelTab.Focus();
        }

        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lblname = (Label)sender;
            lblname.ForeColor = Color.FromArgb(85, 85, 85);
            lblname.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel p = (Panel)lblname.Parent;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            this.panelTab.Focus();
        }

        private void panelAdd_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeAddEnter");
            this.panelTab.Focus();
        }
        private void panelAdd_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
            this.panelTab.Focus();
        }

        #region 重写
        /// <summary>
        /// The tile events are static, so their subscribers are shared by every instance, and every
        /// instance's tiles raise the same handlers. A handler stays attached until it is removed.
        /// </summary>
        public delegate void PBoxAdd_Click(object sender, MouseEventArgs e);
        public static event PBoxAdd_Click pBoxAdd_Click;
        /// <summary>
        /// Forwards a click from any mouse button, as pictureBoxExit_Click does. The play handlers
        /// below forward only left clicks.
        /// </summary>
        private void panelAdd_Click(object sender, MouseEventArgs e)
        {
            if (pBoxAdd_Click != null)
            {
                pBoxAdd_Click(sender, e);            
            }
        }

        public delegate void PBoxDelete_Click(object sender, MouseEventArgs e);
        public static event PBoxDelete_Click pBoxDelete_Click;
        /// <summary>
        /// sender is the delete PictureBox: its Name is the CourseID and its Tag is the
        /// confirmation text.
        /// </summary>
        private void pictureBoxExit_Click(object sender, MouseEventArgs e)
        {
            if (pBoxDelete_Click != null)
            {
                pBoxDelete_Click(sender, e);
            }
        }

        public delegate void PBoxPlay_Click(object sender, MouseEventArgs e);
        public static event PBoxPlay_Click pBoxPlay_Click;
        /// <summary>
        /// Both the picture and the name label raise play events. Subscribers can read the CourseID
        /// from sender's Name.
        /// </summary>
        private void pictureBox_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pBoxPlay_Click != null)
                {
                    pBoxPlay_Click(sender, e);
                }
            }
        }

        public delegate void LblPlay_Click(object sender, MouseEventArgs e);
        public static event LblPlay_Click lblPlay_Click;
        private void lblName_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (lblPlay_Click != null)
                {
                    lblPlay_Click(sender, e);
                }
            }
        }
        #endregion
    }
}
