namespace ZalneRia
{
    /// <summary>
    /// 数学课程窗口，code 如 "s2201a"
    /// </summary>
    public class FormCourse3 : FormCourse
    {
        public FormCourse3(string code) : base(code)
        {
        }
    }
}
