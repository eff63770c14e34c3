namespace ZalneRia
{
    partial class FormUserLogin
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
            FormUserLogin.lblShowMsg = new System.Windows.Forms.Label();
            this.panelLogin = new System.Windows.Forms.Panel();
            this.userLoginControl1 = new ZalneRia.LoginControl.UserLoginControl();
            this.panelLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblShowMsg
            // 
            FormUserLogin.lblShowMsg.AutoSize = true;
            FormUserLogin.lblShowMsg.Font = new System.Drawing.Font("微软雅黑", 9F);
            FormUserLogin.lblShowMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(0)))), ((int)(((byte)(18)))));
            FormUserLogin.lblShowMsg.Location = new System.Drawing.Point(40, 15);
            FormUserLogin.lblShowMsg.Name = "lblShowMsg";
            FormUserLogin.lblShowMsg.Size = new System.Drawing.Size(56, 17);
            FormUserLogin.lblShowMsg.TabIndex = 1;
            FormUserLogin.lblShowMsg.Visible = false;
            // 
            // panelLogin
            // 
            this.panelLogin.BackColor = System.Drawing.Color.Transparent;
            this.panelLogin.Controls.Add(this.userLoginControl1);
            this.panelLogin.Location = new System.Drawing.Point(40, 40);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(265, 340);
            this.panelLogin.TabIndex = 0;
            // 
            // userLoginControl1
            // 
            this.userLoginControl1.BackColor = System.Drawing.Color.Transparent;
            this.userLoginControl1.Location = new System.Drawing.Point(0, 0);
            this.userLoginControl1.Name = "userLoginControl1";
            this.userLoginControl1.Size = new System.Drawing.Size(265, 300);
            this.userLoginControl1.TabIndex = 0;
            // 
            // FormUserLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(345, 400);
            this.Controls.Add(FormUserLogin.lblShowMsg);
            this.Controls.Add(this.panelLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "用户登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUserLogin_FormClosed);
            this.panelLogin.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public static System.Windows.Forms.Label lblShowMsg;
        private System.Windows.Forms.Panel panelLogin;
        private ZalneRia.LoginControl.UserLoginControl userLoginControl1;
    }
}
