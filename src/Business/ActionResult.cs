namespace ZalneRia.Business
{
    /// <summary>
    /// 提示框类型（FormMessage 的 type）
    /// </summary>
    public enum ActionResult
    {
        Yes = 1
    }
}
