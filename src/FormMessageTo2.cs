namespace ZalneRia
{
    /// <summary>
    /// 弟子规三碟装选光盘：与 FormMessageTo3 相同（三张光盘，序号放在 CDIndex），只是标题不同
    /// </summary>
    public class FormMessageTo2 : FormMessageTo3
    {
        public FormMessageTo2()
        {
            this.Name = "FormMessageTo2";
            this.Text = "弟子规";
            this.lblTitle.Text = "请选择要学习的弟子规光盘：";
        }
    }
}
