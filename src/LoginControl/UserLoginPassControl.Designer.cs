namespace ZalneRia.LoginControl
{
    partial class UserLoginPassControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSaveLogin = new System.Windows.Forms.Label();
            this.lblPassUp = new System.Windows.Forms.Label();
            this.pbSaveLogin = new System.Windows.Forms.PictureBox();
            this.panelPassBack = new System.Windows.Forms.Panel();
            this.lblPass = new System.Windows.Forms.Label();
            this.pbPass = new System.Windows.Forms.PictureBox();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.panelNameBack = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSaveLogin)).BeginInit();
            this.panelPassBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPass)).BeginInit();
            this.panelNameBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSaveLogin
            // 
            this.lblSaveLogin.AutoSize = true;
            this.lblSaveLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveLogin.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblSaveLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.lblSaveLogin.Location = new System.Drawing.Point(15, 105);
            this.lblSaveLogin.Name = "lblSaveLogin";
            this.lblSaveLogin.Size = new System.Drawing.Size(65, 20);
            this.lblSaveLogin.TabIndex = 9;
            this.lblSaveLogin.Text = "自动登录";
            this.lblSaveLogin.Click += new System.EventHandler(this.lblSaveLogin_Click);
            // 
            // lblPassUp
            // 
            this.lblPassUp.AutoSize = true;
            this.lblPassUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPassUp.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPassUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.lblPassUp.Location = new System.Drawing.Point(198, 105);
            this.lblPassUp.Name = "lblPassUp";
            this.lblPassUp.Size = new System.Drawing.Size(65, 20);
            this.lblPassUp.TabIndex = 7;
            this.lblPassUp.Text = "忘记密码";
            this.lblPassUp.Click += new System.EventHandler(this.lblPassUp_Click);
            // 
            // pbSaveLogin
            // 
            this.pbSaveLogin.BackgroundImage = global::ZalneRia.Properties.Resources.sframe_off;
            this.pbSaveLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSaveLogin.Location = new System.Drawing.Point(0, 108);
            this.pbSaveLogin.Name = "pbSaveLogin";
            this.pbSaveLogin.Size = new System.Drawing.Size(14, 14);
            this.pbSaveLogin.TabIndex = 8;
            this.pbSaveLogin.TabStop = false;
            this.pbSaveLogin.Click += new System.EventHandler(this.pbSaveLogin_Click);
            // 
            // panelPassBack
            // 
            this.panelPassBack.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelPassBack.Controls.Add(this.lblPass);
            this.panelPassBack.Controls.Add(this.pbPass);
            this.panelPassBack.Controls.Add(this.txtPass);
            this.panelPassBack.Location = new System.Drawing.Point(0, 60);
            this.panelPassBack.Name = "panelPassBack";
            this.panelPassBack.Size = new System.Drawing.Size(265, 42);
            this.panelPassBack.TabIndex = 6;
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblPass.Location = new System.Drawing.Point(18, 13);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(79, 20);
            this.lblPass.TabIndex = 3;
            this.lblPass.Text = "请输入密码";
            this.lblPass.Click += new System.EventHandler(this.lblPass_Click);
            // 
            // pbPass
            // 
            this.pbPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPass.Location = new System.Drawing.Point(224, 17);
            this.pbPass.Name = "pbPass";
            this.pbPass.Size = new System.Drawing.Size(19, 12);
            this.pbPass.TabIndex = 2;
            this.pbPass.TabStop = false;
            this.pbPass.Click += new System.EventHandler(this.pbPass_Click);
            // 
            // txtPass
            // 
            this.txtPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtPass.Location = new System.Drawing.Point(17, 13);
            this.txtPass.MaxLength = 30;
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(200, 19);
            this.txtPass.TabIndex = 1;
            this.txtPass.UseSystemPasswordChar = true;
            this.txtPass.TextChanged += new System.EventHandler(this.txtPass_TextChanged);
            this.txtPass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPass_KeyPress);
            this.txtPass.Leave += new System.EventHandler(this.txtPass_Leave);
            // 
            // panelNameBack
            // 
            this.panelNameBack.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelNameBack.Controls.Add(this.lblUserName);
            this.panelNameBack.Controls.Add(this.txtUserName);
            this.panelNameBack.Location = new System.Drawing.Point(0, 0);
            this.panelNameBack.Name = "panelNameBack";
            this.panelNameBack.Size = new System.Drawing.Size(265, 42);
            this.panelNameBack.TabIndex = 5;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblUserName.Location = new System.Drawing.Point(18, 13);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(149, 20);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "请输入用户名或手机号";
            this.lblUserName.Click += new System.EventHandler(this.lblUserName_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtUserName.Location = new System.Drawing.Point(17, 13);
            this.txtUserName.MaxLength = 18;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(222, 19);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // UserLoginPassControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblSaveLogin);
            this.Controls.Add(this.pbSaveLogin);
            this.Controls.Add(this.lblPassUp);
            this.Controls.Add(this.panelPassBack);
            this.Controls.Add(this.panelNameBack);
            this.Name = "UserLoginPassControl";
            this.Size = new System.Drawing.Size(265, 131);
            this.Load += new System.EventHandler(this.UserLoginPassControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSaveLogin)).EndInit();
            this.panelPassBack.ResumeLayout(false);
            this.panelPassBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPass)).EndInit();
            this.panelNameBack.ResumeLayout(false);
            this.panelNameBack.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Label lblSaveLogin;
        private System.Windows.Forms.PictureBox pbSaveLogin;
        private System.Windows.Forms.Label lblPassUp;
        private System.Windows.Forms.Panel panelPassBack;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.PictureBox pbPass;
        private System.Windows.Forms.Panel panelNameBack;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
    }
}
