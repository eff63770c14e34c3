namespace ZalneRia.Model
{
    /// <summary>
    /// 静态全局变量
    /// </summary>
    public static class StaticLoad
    {
        /// <summary>
        /// 我的课程的本地图片检查已完成时为 1（之后不再检查）
        /// </summary>
        public static int MyCourse { get; set; }
        /// <summary>
        /// 课程目录的封面下载已完成时为 1（之后不再检查）
        /// </summary>
        public static int PurchaseCourse { get; set; }
    }
}
