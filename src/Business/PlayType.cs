namespace ZalneRia.Business
{
    /// <summary>
    /// 播放方式（FormPlaySwf/FormPlayH5 的 playType）
    /// </summary>
    public enum PlayType
    {
        /// <summary>课程盘/课程播放</summary>
        Course = 1
    }
}
