namespace ZalneRia
{
    partial class FormSetT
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
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblSetUp = new System.Windows.Forms.Label();
            this.lblOut = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.BackColor = System.Drawing.Color.White;
            this.lblPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPassword.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblPassword.Location = new System.Drawing.Point(1, 1);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(108, 32);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "修改密码";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPassword.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblPassword_MouseClick);
            // 
            // lblSetUp
            // 
            this.lblSetUp.BackColor = System.Drawing.Color.White;
            this.lblSetUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSetUp.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblSetUp.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblSetUp.Location = new System.Drawing.Point(1, 34);
            this.lblSetUp.Name = "lblSetUp";
            this.lblSetUp.Size = new System.Drawing.Size(108, 32);
            this.lblSetUp.TabIndex = 1;
            this.lblSetUp.Text = "系统设置";
            this.lblSetUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSetUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblSetUp_MouseClick);
            // 
            // lblOut
            // 
            this.lblOut.BackColor = System.Drawing.Color.White;
            this.lblOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOut.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOut.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblOut.Location = new System.Drawing.Point(1, 67);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(108, 32);
            this.lblOut.TabIndex = 2;
            this.lblOut.Text = "退出登录";
            this.lblOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblOut_MouseClick);
            // 
            // FormSetT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.ClientSize = new System.Drawing.Size(110, 100);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblSetUp);
            this.Controls.Add(this.lblOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSetT";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "设置";
            this.Deactivate += new System.EventHandler(this.FormSetT_Deactivate);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblSetUp;
        private System.Windows.Forms.Label lblOut;
    }
}
