using System.Windows.Forms;
using Zenretro_Uitl;

namespace ZalneRia
{
    /// <summary>
    /// 题库页课程窗口。code 如 "s1201b"：s + 学科(1 语文, 2 数学) + 序号 + 上下册(a/b)，不是课程目录编号
    /// </summary>
    public partial class FormCourse : Form
    {
        public FormCourse(string code)
        {
            InitializeComponent();
            // 学科与上下册按 CourseUitl 的位数读出，其余照原样显示
            string subject = CourseUitl.GetSubject(code.Substring(1));
            this.Text = subject + " " + code;
            this.lblCourse.Text = subject + " " + CourseUitl.GetTerm(code.Substring(1)) + "\r\n" + code;
        }
    }
}
