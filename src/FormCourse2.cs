/*
 * Opens the course window fixed to code "s1201a", taking no arguments.
 */
namespace ZalneRia
{
    /// <summary>
    /// 题库页语文第一张图片（1a）的课程窗口
    /// </summary>
    public class FormCourse2 : FormCourse
    {
        public FormCourse2() : base("s1201a")
        {
        }
    }
}
