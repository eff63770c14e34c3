/*
 * Static text page; the constructor replaces the designer size with the caller's width and height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 弟子规页
    /// </summary>
    public partial class UserDzgControl : UserControl
    {
        public UserDzgControl(int width, int height)
        {
            InitializeComponent();
            this.Size = new Size(width, height);
        }
    }
}
