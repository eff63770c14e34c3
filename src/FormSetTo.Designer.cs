namespace ZalneRia
{
    partial class FormSetTo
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
            this.lblSetUp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSetUp
            // 
            this.lblSetUp.BackColor = System.Drawing.Color.White;
            this.lblSetUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSetUp.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblSetUp.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblSetUp.Location = new System.Drawing.Point(1, 1);
            this.lblSetUp.Name = "lblSetUp";
            this.lblSetUp.Size = new System.Drawing.Size(108, 32);
            this.lblSetUp.TabIndex = 0;
            this.lblSetUp.Text = "系统设置";
            this.lblSetUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSetUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSetUp_MouseClick);
            // 
            // FormSetTo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.ClientSize = new System.Drawing.Size(110, 34);
            this.Controls.Add(this.lblSetUp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSetTo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "设置";
            this.Deactivate += new System.EventHandler(this.FormSetTo_Deactivate);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblSetUp;
    }
}
