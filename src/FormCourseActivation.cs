namespace ZalneRia
{
    /// <summary>
    /// 激活码激活课程（"我的课程"页打开），与绑定课程窗口相同
    /// </summary>
    public class FormCourseActivation : FormActivation
    {
    }
}
