namespace ZalneRia.LoginControl
{
    partial class UserLoginControl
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRegister = new System.Windows.Forms.Label();
            this.lblRegisterName = new System.Windows.Forms.Label();
            this.panelUser = new System.Windows.Forms.Panel();
            this.userLoginPassControl1 = new ZalneRia.LoginControl.UserLoginPassControl();
            this.pbPhone = new System.Windows.Forms.PictureBox();
            this.pbUser = new System.Windows.Forms.PictureBox();
            this.panelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.BackColor = System.Drawing.Color.Transparent;
            this.lblRegister.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.lblRegister.Location = new System.Drawing.Point(130, 270);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(71, 20);
            this.lblRegister.TabIndex = 15;
            this.lblRegister.Text = "去注册>>";
            this.lblRegister.Click += new System.EventHandler(this.lblRegister_Click);
            // 
            // lblRegisterName
            // 
            this.lblRegisterName.AutoSize = true;
            this.lblRegisterName.BackColor = System.Drawing.Color.Transparent;
            this.lblRegisterName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblRegisterName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(115)))), ((int)(((byte)(115)))));
            this.lblRegisterName.Location = new System.Drawing.Point(51, 270);
            this.lblRegisterName.Name = "lblRegisterName";
            this.lblRegisterName.Size = new System.Drawing.Size(72, 20);
            this.lblRegisterName.TabIndex = 14;
            this.lblRegisterName.Text = "没有账号?";
            // 
            // panelUser
            // 
            this.panelUser.BackColor = System.Drawing.Color.Transparent;
            this.panelUser.Controls.Add(this.userLoginPassControl1);
            this.panelUser.Location = new System.Drawing.Point(0, 72);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(265, 131);
            this.panelUser.TabIndex = 12;
            // 
            // userLoginPassControl1
            // 
            this.userLoginPassControl1.BackColor = System.Drawing.Color.Transparent;
            this.userLoginPassControl1.Location = new System.Drawing.Point(0, 0);
            this.userLoginPassControl1.Name = "userLoginPassControl1";
            this.userLoginPassControl1.Size = new System.Drawing.Size(265, 131);
            this.userLoginPassControl1.TabIndex = 0;
            // 
            // pbPhone
            // 
            this.pbPhone.BackColor = System.Drawing.Color.Transparent;
            this.pbPhone.BackgroundImage = global::ZalneRia.Properties.Resources.phone_number_log_in_off;
            this.pbPhone.Location = new System.Drawing.Point(132, 0);
            this.pbPhone.Name = "pbPhone";
            this.pbPhone.Size = new System.Drawing.Size(132, 34);
            this.pbPhone.TabIndex = 11;
            this.pbPhone.TabStop = false;
            this.pbPhone.Click += new System.EventHandler(this.pbPhone_Click);
            this.pbPhone.MouseEnter += new System.EventHandler(this.pbPhone_MouseEnter);
            this.pbPhone.MouseLeave += new System.EventHandler(this.pbPhone_MouseLeave);
            // 
            // pbUser
            // 
            this.pbUser.BackColor = System.Drawing.Color.Transparent;
            this.pbUser.BackgroundImage = global::ZalneRia.Properties.Resources.user_namelogin_on_;
            this.pbUser.Location = new System.Drawing.Point(0, 0);
            this.pbUser.Name = "pbUser";
            this.pbUser.Size = new System.Drawing.Size(132, 34);
            this.pbUser.TabIndex = 10;
            this.pbUser.TabStop = false;
            this.pbUser.Click += new System.EventHandler(this.pbUser_Click);
            this.pbUser.MouseEnter += new System.EventHandler(this.pbUser_MouseEnter);
            this.pbUser.MouseLeave += new System.EventHandler(this.pbUser_MouseLeave);
            // 
            // UserLoginControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblRegister);
            this.Controls.Add(this.lblRegisterName);
            this.Controls.Add(this.panelUser);
            this.Controls.Add(this.pbPhone);
            this.Controls.Add(this.pbUser);
            this.Name = "UserLoginControl";
            this.Size = new System.Drawing.Size(265, 300);
            this.Load += new System.EventHandler(this.UserLoginControl_Load);
            this.panelUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.Label lblRegisterName;
        private System.Windows.Forms.Panel panelUser;
        private UserLoginPassControl userLoginPassControl1;
        private System.Windows.Forms.PictureBox pbPhone;
        private System.Windows.Forms.PictureBox pbUser;

    }
}
