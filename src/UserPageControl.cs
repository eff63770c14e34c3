/*
 * Shows a panel of picture tiles whose resource images follow the static SelTab: the two labels
 * set SelTab and redraw, hovering swaps in a tile's "_on" image, and a left click is raised
 * through the static pbChinese_Click event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 题库页：十二张课程图片，点击由 FormPage 按图片名打开课程窗口
    /// </summary>
    public partial class UserPageControl : UserControl
    {
        public delegate void PBoxChinese_Click(object sender, MouseEventArgs e);
        /// <summary>
        /// Static, so handlers are shared by every instance and stay attached when a new page is
        /// built.
        /// </summary>
        public static event PBoxChinese_Click pbChinese_Click;
        /// <summary>
        /// 1 幼儿园语文（pbChinese 图片），其它 数学（pbshuxue 图片）。静态：页面重建后保持
        /// </summary>
        public static int SelTab = 1;

        public UserPageControl(int width, int height)
        {
            InitializeComponent();
            this.Size = new Size(width, height);
            // Centres the panel horizontally, and Math.Max pins it at 0 when the control is
            // narrower than the panel; for example, width 1000 and panel width 800 give 100.
            this.panelTiles.Left = Math.Max(0, (width - this.panelTiles.Width) / 2);
            ShowTiles();
        }

        //按 SelTab 重画十二张图片
        private void ShowTiles()
        {
            foreach (Control c in panelTiles.Controls)
            {
                c.BackgroundImage = GetImage(c.Name, "");
            }
            lblChinese.ForeColor = SelTab == 1 ? Color.FromArgb(255, 102, 0) : Color.Gray;
            lblShuxue.ForeColor = SelTab == 1 ? Color.Gray : Color.FromArgb(255, 102, 0);
        }

        //pbChinese3b -> pbChinese3b / pbshuxue3b，on 为 "_on" 时取悬停图片
        private Image GetImage(string name, string on)
        {
            // Keeps only the part of the name after its first nine characters, so every control in
            // panelTiles needs a name at least that long or Substring throws; for example,
            // pbChinese3b with SelTab 2 and "_on" gives pbshuxue3b_on.
            string key = (SelTab == 1 ? "pbChinese" : "pbshuxue") + name.Substring("pbChinese".Length) + on;
            // A key with no matching resource gives null, which clears the tile.
            return (Image)Properties.Resources.ResourceManager.GetObject(key, Properties.Resources.Culture);
        }

        private void lblChinese_Click(object sender, EventArgs e)
        {
            SelTab = 1;
            ShowTiles();
        }

        private void lblShuxue_Click(object sender, EventArgs e)
        {
            SelTab = 2;
            ShowTiles();
        }

        private void pbChinese_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = GetImage(pb.Name, "_on");
        }

        private void pbChinese_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = GetImage(pb.Name, "");
        }

        private void pbChinese_MouseClick(object sender, MouseEventArgs e)
        {
            // The null check means a click with no subscriber does nothing.
            if (e.Button == MouseButtons.Left && pbChinese_Click != null)
            {
                pbChinese_Click(sender, e);
            }
        }
    }
}
