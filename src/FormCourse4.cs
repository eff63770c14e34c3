/*
 * Opens the course window fixed to code "s1206b", taking no arguments.
 */
namespace ZalneRia
{
    /// <summary>
    /// 题库页语文最后一张图片（6b）的课程窗口
    /// </summary>
    public class FormCourse4 : FormCourse
    {
        public FormCourse4() : base("s1206b")
        {
        }
    }
}
