namespace ZalneRia.Model
{
    /// <summary>
    /// 静态全局变量
    /// </summary>
    public static class StaticLoad
    {
        /// <summary>
        /// 未激活课程ID
        /// </summary>
        public static int MyCourse { get; set; }
        /// <summary>
        /// 购买课程ID
        /// </summary>
        public static int PurchaseCourse { get; set; }
    }
}
