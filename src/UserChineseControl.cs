/*
 * Lays out twelve clickable picture tiles whose images and click targets depend on one integer,
 * SelTab, fixed when the control is constructed. A value of 1 selects the pbChinese image
 * resources and mostly FormCourse dialogs; any other value selects the pbshuxue resources and
 * FormCourse3 dialogs. The Load handler paints every tile's resting image for the chosen set. Each
 * tile's MouseEnter and MouseLeave pair then swaps between its "_on" image and that resting image.
 * A left click opens a modal course dialog with a code string tied to that tile. SelTab is the
 * only state the handlers share, and every one of them reads it again on each event instead of
 * caching anything.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class UserChineseControl : UserControl
    {
        /// <summary>
        /// Defaults to 1 but is always overwritten by the constructor, which is the only
        /// constructor shown and the only place it is assigned. Every handler below compares it
        /// with exactly 1, so 0, 2 or a negative number all select the second image set and
        /// FormCourse3.
        /// </summary>
        int SelTab = 1;
        /// <summary>
        /// InitializeComponent runs first and wires the Load handler, so SelTab just needs to be
        /// stored before Load fires. Load is raised later, when the control is first created for
        /// display. A parent therefore must choose the tab through this argument, since no other
        /// member changes SelTab afterwards.
        /// </summary>
        public UserChineseControl(int _SelTab)
        {
            InitializeComponent();
            this.SelTab = _SelTab;
        }
        /// <summary>
        /// Replaces the background of all twelve tiles so the control matches SelTab before the
        /// user sees it. With SelTab 1 it reassigns the same pbChinese resources the designer
        /// already set, so the visible result is unchanged. With SelTab 2, pbChinese1a shows
        /// pbshuxue1a, pbChinese6b shows pbshuxue6b, and so on for each pair.
        /// </summary>
        private void UserChineseControl_Load(object sender, EventArgs e)
        {
            // Only the exact value 1 takes this branch. The test must agree with the one in every
            // hover and click handler, or a tile would mix the two sets.
            if (this.SelTab == 1)
            {
                pbChinese1a.BackgroundImage = Properties.Resources.pbChinese1a;
                pbChinese1b.BackgroundImage = Properties.Resources.pbChinese1b;
                pbChinese2a.BackgroundImage = Properties.Resources.pbChinese2a;
                pbChinese2b.BackgroundImage = Properties.Resources.pbChinese2b;
                pbChinese3a.BackgroundImage = Properties.Resources.pbChinese3a;
                pbChinese3b.BackgroundImage = Properties.Resources.pbChinese3b;
                pbChinese4a.BackgroundImage = Properties.Resources.pbChinese4a;
                pbChinese4b.BackgroundImage = Properties.Resources.pbChinese4b;
                pbChinese5a.BackgroundImage = Properties.Resources.pbChinese5a;
                pbChinese5b.BackgroundImage = Properties.Resources.pbChinese5b;
                pbChinese6a.BackgroundImage = Properties.Resources.pbChinese6a;
                pbChinese6b.BackgroundImage = Properties.Resources.pbChinese6b;
            }
            else
            {
                pbChinese1a.BackgroundImage = Properties.Resources.pbshuxue1a;
                pbChinese1b.BackgroundImage = Properties.Resources.pbshuxue1b;
                pbChinese2a.BackgroundImage = Properties.Resources.pbshuxue2a;
                pbChinese2b.BackgroundImage = Properties.Resources.pbshuxue2b;
                pbChinese3a.BackgroundImage = Properties.Resources.pbshuxue3a;
                pbChinese3b.BackgroundImage = Properties.Resources.pbshuxue3b;
                pbChinese4a.BackgroundImage = Properties.Resources.pbshuxue4a;
                pbChinese4b.BackgroundImage = Properties.Resources.pbshuxue4b;
                pbChinese5a.BackgroundImage = Properties.Resources.pbshuxue5a;
                pbChinese5b.BackgroundImage = Properties.Resources.pbshuxue5b;
                pbChinese6a.BackgroundImage = Properties.Resources.pbshuxue6a;
                pbChinese6b.BackgroundImage = Properties.Resources.pbshuxue6b;
            }
        }

        /// <summary>
        /// Shows the highlighted "_on" variant of the tile's image from whichever set SelTab
        /// selects. Its MouseLeave partner restores the matching resting image. If a new tile is
        /// added, it needs both handlers wired in the designer, or it keeps the "_on" image after
        /// the pointer leaves.
        /// </summary>
        private void pbChinese1a_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese1a.BackgroundImage = Properties.Resources.pbChinese1a_on;
            else pbChinese1a.BackgroundImage = Properties.Resources.pbshuxue1a_on;
        }
        /// <summary>
        /// Restores exactly the image Load assigned for this tile. Because both handlers branch on
        /// the same SelTab test, hovering never moves a tile into the other set.
        /// </summary>
        private void pbChinese1a_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese1a.BackgroundImage = Properties.Resources.pbChinese1a;
            else pbChinese1a.BackgroundImage = Properties.Resources.pbshuxue1a;
        }
        /// <summary>
        /// Same enter and leave scheme as tile 1a, applied to pbChinese1b with its own pair of
        /// resources.
        /// </summary>
        private void pbChinese1b_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese1b.BackgroundImage = Properties.Resources.pbChinese1b_on;
            else pbChinese1b.BackgroundImage = Properties.Resources.pbshuxue1b_on;
        }
        private void pbChinese1b_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese1b.BackgroundImage = Properties.Resources.pbChinese1b;
            else pbChinese1b.BackgroundImage = Properties.Resources.pbshuxue1b;
        }
        /// <summary>
        /// Hover handlers repeat per tile. Each one references its own control by field name rather
        /// than using the sender argument, so copying a handler for a new tile means renaming both
        /// the control and the resource.
        /// </summary>
        private void pbChinese2a_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese2a.BackgroundImage = Properties.Resources.pbChinese2a_on;
            else pbChinese2a.BackgroundImage = Properties.Resources.pbshuxue2a_on;
        }
        private void pbChinese2a_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese2a.BackgroundImage = Properties.Resources.pbChinese2a;
            else pbChinese2a.BackgroundImage = Properties.Resources.pbshuxue2a;
        }
        private void pbChinese2b_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese2b.BackgroundImage = Properties.Resources.pbChinese2b_on;
            else pbChinese2b.BackgroundImage = Properties.Resources.pbshuxue2b_on;
        }
        private void pbChinese2b_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese2b.BackgroundImage = Properties.Resources.pbChinese2b;
            else pbChinese2b.BackgroundImage = Properties.Resources.pbshuxue2b;
        }
        /// <summary>
        /// Tile 3a follows the same pattern. The resource names must exist in both sets, with and
        /// without "_on"; otherwise the property lookup will not compile.
        /// </summary>
        private void pbChinese3a_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese3a.BackgroundImage = Properties.Resources.pbChinese3a_on;
            else pbChinese3a.BackgroundImage = Properties.Resources.pbshuxue3a_on;
        }
        private void pbChinese3a_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese3a.BackgroundImage = Properties.Resources.pbChinese3a;
            else pbChinese3a.BackgroundImage = Properties.Resources.pbshuxue3a;
        }
        private void pbChinese3b_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese3b.BackgroundImage = Properties.Resources.pbChinese3b_on;
            else pbChinese3b.BackgroundImage = Properties.Resources.pbshuxue3b_on;
        }
        private void pbChinese3b_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese3b.BackgroundImage = Properties.Resources.pbChinese3b;
            else pbChinese3b.BackgroundImage = Properties.Resources.pbshuxue3b;
        }
        /// <summary>
        /// Tiles 4a, 4b and 5a share one column on the left edge in the designer layout, but their
        /// hover logic is identical to the others.
        /// </summary>
        private void pbChinese4a_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese4a.BackgroundImage = Properties.Resources.pbChinese4a_on;
            else pbChinese4a.BackgroundImage = Properties.Resources.pbshuxue4a_on;
        }
        private void pbChinese4a_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese4a.BackgroundImage = Properties.Resources.pbChinese4a;
            else pbChinese4a.BackgroundImage = Properties.Resources.pbshuxue4a;
        }
        private void pbChinese4b_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese4b.BackgroundImage = Properties.Resources.pbChinese4b_on;
            else pbChinese4b.BackgroundImage = Properties.Resources.pbshuxue4b_on;
        }
        private void pbChinese4b_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese4b.BackgroundImage = Properties.Resources.pbChinese4b;
            else pbChinese4b.BackgroundImage = Properties.Resources.pbshuxue4b;
        }
        private void pbChinese5a_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese5a.BackgroundImage = Properties.Resources.pbChinese5a_on;
            else pbChinese5a.BackgroundImage = Properties.Resources.pbshuxue5a_on;
        }
        private void pbChinese5a_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese5a.BackgroundImage = Properties.Resources.pbChinese5a;
            else pbChinese5a.BackgroundImage = Properties.Resources.pbshuxue5a;
        }
        private void pbChinese5b_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese5b.BackgroundImage = Properties.Resources.pbChinese5b_on;
            else pbChinese5b.BackgroundImage = Properties.Resources.pbshuxue5b_on;
        }
        private void pbChinese5b_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese5b.BackgroundImage = Properties.Resources.pbChinese5b;
            else pbChinese5b.BackgroundImage = Properties.Resources.pbshuxue5b;
        }
        /// <summary>
        /// Tile 6a's handlers close the same enter and leave cycle as every other tile. Only the
        /// resource names differ.
        /// </summary>
        private void pbChinese6a_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese6a.BackgroundImage = Properties.Resources.pbChinese6a_on;
            else pbChinese6a.BackgroundImage = Properties.Resources.pbshuxue6a_on;
        }
        private void pbChinese6a_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese6a.BackgroundImage = Properties.Resources.pbChinese6a;
            else pbChinese6a.BackgroundImage = Properties.Resources.pbshuxue6a;
        }
        private void pbChinese6b_MouseEnter(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese6b.BackgroundImage = Properties.Resources.pbChinese6b_on;
            else pbChinese6b.BackgroundImage = Properties.Resources.pbshuxue6b_on;
        }
        private void pbChinese6b_MouseLeave(object sender, EventArgs e)
        {
            if (this.SelTab == 1) pbChinese6b.BackgroundImage = Properties.Resources.pbChinese6b;
            else pbChinese6b.BackgroundImage = Properties.Resources.pbshuxue6b;
        }

        /// <summary>
        /// Only a left click acts; right and middle clicks fall through and do nothing. This tile
        /// differs from the other eleven. With SelTab 1 it opens FormCourse2 with no argument,
        /// while every other tile opens FormCourse with a code. With any other SelTab it opens
        /// FormCourse3 with "s2201a". ShowDialog blocks this handler until the dialog closes, and
        /// the explicit Dispose then frees it. A form shown modally is hidden rather than disposed
        /// when it closes.
        /// </summary>
        private void pbChinese1a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse2 fm = new FormCourse2();
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2201a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// The code strings follow a fixed pattern: "s1" for SelTab 1 or "s2" otherwise, then "20",
        /// then the tile's number and letter. For example, pbChinese1b gives "s1201b" with SelTab 1
        /// and "s2201b" with SelTab 2.
        /// </summary>
        private void pbChinese1b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1201b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2201b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// Tile 2a follows the same pattern, giving "s1202a" for the first set and "s2202a" for the
        /// second.
        /// </summary>
        private void pbChinese2a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1202a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2202a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// Only the code string and the tile differ from its neighbours. Keeping the digit and
        /// letter in step with the control name keeps each click and its image consistent.
        /// </summary>
        private void pbChinese2b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1202b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2202b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// Tile 3a opens "s1203a" or "s2203a". Each click creates a new dialog instance, so no
        /// state carries between clicks apart from what the dialog classes keep themselves.
        /// </summary>
        private void pbChinese3a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1203a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2203a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        private void pbChinese3b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1203b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2203b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// Tile 4a maps to "s1204a" or "s2204a". Because the dialog is modal, a second click cannot
        /// reach this control until the first dialog has been closed.
        /// </summary>
        private void pbChinese4a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1204a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2204a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        private void pbChinese4b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1204b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2204b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// Tile 5a maps to "s1205a" or "s2205a", using FormCourse or FormCourse3 depending on
        /// SelTab.
        /// </summary>
        private void pbChinese5a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1205a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2205a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        private void pbChinese5b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1205b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2205b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// Tile 6a maps to "s1206a" or "s2206a".
        /// </summary>
        private void pbChinese6a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1206a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2206a");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
        /// <summary>
        /// The last tile, 6b, maps to "s1206b" or "s2206b". Like every click handler here, it
        /// ignores the pointer position and reacts only to which button was pressed.
        /// </summary>
        private void pbChinese6b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.SelTab == 1)
                {
                    FormCourse fm = new FormCourse("s1206b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
                else
                {
                    FormCourse3 fm = new FormCourse3("s2206b");
                    fm.ShowDialog();
                    fm.Dispose();
                }
            }
        }
    }
}
