namespace ZalneRia
{
    partial class FormSetPassword
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            FormSetPassword.lblMsg = new System.Windows.Forms.Label();
            this.panelPassword = new System.Windows.Forms.Panel();
            this.userPasswordControlTo1 = new ZalneRia.LoginControl.UserPasswordControlTo();
            this.panelPassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            FormSetPassword.lblMsg.AutoSize = true;
            FormSetPassword.lblMsg.Font = new System.Drawing.Font("微软雅黑", 9F);
            FormSetPassword.lblMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(0)))), ((int)(((byte)(18)))));
            FormSetPassword.lblMsg.Location = new System.Drawing.Point(40, 15);
            FormSetPassword.lblMsg.Name = "lblMsg";
            FormSetPassword.lblMsg.Size = new System.Drawing.Size(56, 17);
            FormSetPassword.lblMsg.TabIndex = 1;
            FormSetPassword.lblMsg.Visible = false;
            // 
            // panelPassword
            // 
            this.panelPassword.BackColor = System.Drawing.Color.Transparent;
            this.panelPassword.Controls.Add(this.userPasswordControlTo1);
            this.panelPassword.Location = new System.Drawing.Point(40, 40);
            this.panelPassword.Name = "panelPassword";
            this.panelPassword.Size = new System.Drawing.Size(265, 220);
            this.panelPassword.TabIndex = 0;
            // 
            // userPasswordControlTo1
            // 
            this.userPasswordControlTo1.BackColor = System.Drawing.Color.Transparent;
            this.userPasswordControlTo1.Location = new System.Drawing.Point(0, 0);
            this.userPasswordControlTo1.Name = "userPasswordControlTo1";
            this.userPasswordControlTo1.Size = new System.Drawing.Size(265, 220);
            this.userPasswordControlTo1.TabIndex = 0;
            // 
            // FormSetPassword
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(345, 280);
            this.Controls.Add(FormSetPassword.lblMsg);
            this.Controls.Add(this.panelPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetPassword_FormClosed);
            this.panelPassword.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public static System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panelPassword;
        private ZalneRia.LoginControl.UserPasswordControlTo userPasswordControlTo1;
    }
}
