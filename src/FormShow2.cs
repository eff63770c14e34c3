/*
 * Variant of FormShow whose OK click first raises the static labelOK_Click event, when a handler
 * is attached, and then runs the base handler that sets DialogResult to OK.
 */
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// 提示框，点“确定”时发出 labelOK_Click 并返回 OK
    /// </summary>
    public class FormShow2 : FormShow
    {
        public FormShow2(string message) : base(message)
        {
        }

        public delegate void LabelOK_Click(object sender, MouseEventArgs e);
        public static event LabelOK_Click labelOK_Click;
        protected override void lblOK_MouseClick(object sender, MouseEventArgs e)
        {
            if (labelOK_Click != null)
            {
                labelOK_Click(sender, e);
            }
            base.lblOK_MouseClick(sender, e);
        }
    }
}
