namespace ZalneRia
{
    partial class FormSaveFile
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
            this.lblState = new System.Windows.Forms.Label();
            this.pbDown = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblState.Location = new System.Drawing.Point(20, 15);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(350, 25);
            this.lblState.TabIndex = 0;
            this.lblState.Text = "正在下载...";
            // 
            // pbDown
            // 
            this.pbDown.Location = new System.Drawing.Point(20, 50);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(350, 23);
            this.pbDown.TabIndex = 1;
            // 
            // FormSaveFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(390, 95);
            this.Controls.Add(this.pbDown);
            this.Controls.Add(this.lblState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaveFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载文件";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSaveFile_FormClosed);
            this.Load += new System.EventHandler(this.FormSaveFile_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ProgressBar pbDown;
    }
}
