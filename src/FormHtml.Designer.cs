namespace ZalneRia
{
    partial class FormHtml
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.wbHtml = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbHtml
            // 
            this.wbHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbHtml.Location = new System.Drawing.Point(0, 0);
            this.wbHtml.Name = "wbHtml";
            this.wbHtml.ScriptErrorsSuppressed = true;
            this.wbHtml.Size = new System.Drawing.Size(1024, 768);
            this.wbHtml.TabIndex = 0;
            // 
            // FormHtml
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.wbHtml);
            this.Name = "FormHtml";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser wbHtml;
    }
}
