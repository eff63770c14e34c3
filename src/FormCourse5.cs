namespace ZalneRia
{
    /// <summary>
    /// 数学课程窗口，code 如 "s2201a"
    /// </summary>
    public class FormCourse5 : FormCourse
    {
        public FormCourse5(string code) : base(code)
        {
        }
    }
}
