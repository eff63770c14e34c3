namespace ZalneRia.LoginControl
{
    partial class UserPasswordControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelUserCode = new System.Windows.Forms.Panel();
            this.lblGetCode = new System.Windows.Forms.Label();
            this.lblUserCode = new System.Windows.Forms.Label();
            this.txtUserCode = new System.Windows.Forms.TextBox();
            this.panelUserPhone = new System.Windows.Forms.Panel();
            this.lblUserPhone = new System.Windows.Forms.Label();
            this.txtUserPhone = new System.Windows.Forms.TextBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.pbNext = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelUserCode.SuspendLayout();
            this.panelUserPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUserCode
            // 
            this.panelUserCode.BackColor = System.Drawing.Color.Transparent;
            this.panelUserCode.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelUserCode.Controls.Add(this.lblGetCode);
            this.panelUserCode.Controls.Add(this.lblUserCode);
            this.panelUserCode.Controls.Add(this.txtUserCode);
            this.panelUserCode.Location = new System.Drawing.Point(0, 60);
            this.panelUserCode.Name = "panelUserCode";
            this.panelUserCode.Size = new System.Drawing.Size(265, 42);
            this.panelUserCode.TabIndex = 10;
            // 
            // lblGetCode
            // 
            this.lblGetCode.AutoSize = true;
            this.lblGetCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGetCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblGetCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.lblGetCode.Location = new System.Drawing.Point(171, 11);
            this.lblGetCode.Name = "lblGetCode";
            this.lblGetCode.Size = new System.Drawing.Size(79, 20);
            this.lblGetCode.TabIndex = 5;
            this.lblGetCode.Text = "获取验证码";
            this.lblGetCode.Click += new System.EventHandler(this.lblGetCode_Click);
            // 
            // lblUserCode
            // 
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblUserCode.Location = new System.Drawing.Point(18, 13);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new System.Drawing.Size(93, 20);
            this.lblUserCode.TabIndex = 4;
            this.lblUserCode.Text = "请输入验证码";
            this.lblUserCode.Click += new System.EventHandler(this.lblUserCode_Click);
            // 
            // txtUserCode
            // 
            this.txtUserCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtUserCode.Location = new System.Drawing.Point(17, 13);
            this.txtUserCode.MaxLength = 6;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(150, 19);
            this.txtUserCode.TabIndex = 3;
            this.txtUserCode.TextChanged += new System.EventHandler(this.txtUserCode_TextChanged);
            this.txtUserCode.Leave += new System.EventHandler(this.txtUserCode_Leave);
            // 
            // panelUserPhone
            // 
            this.panelUserPhone.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPhone.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelUserPhone.Controls.Add(this.lblUserPhone);
            this.panelUserPhone.Controls.Add(this.txtUserPhone);
            this.panelUserPhone.Location = new System.Drawing.Point(0, 0);
            this.panelUserPhone.Name = "panelUserPhone";
            this.panelUserPhone.Size = new System.Drawing.Size(265, 42);
            this.panelUserPhone.TabIndex = 9;
            // 
            // lblUserPhone
            // 
            this.lblUserPhone.AutoSize = true;
            this.lblUserPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblUserPhone.Location = new System.Drawing.Point(18, 13);
            this.lblUserPhone.Name = "lblUserPhone";
            this.lblUserPhone.Size = new System.Drawing.Size(93, 20);
            this.lblUserPhone.TabIndex = 3;
            this.lblUserPhone.Text = "请输入手机号";
            this.lblUserPhone.Click += new System.EventHandler(this.lblUserPhone_Click);
            // 
            // txtUserPhone
            // 
            this.txtUserPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtUserPhone.Location = new System.Drawing.Point(17, 13);
            this.txtUserPhone.MaxLength = 11;
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserPhone.Size = new System.Drawing.Size(222, 19);
            this.txtUserPhone.TabIndex = 2;
            this.txtUserPhone.TextChanged += new System.EventHandler(this.txtUserPhone_TextChanged);
            this.txtUserPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserPhone_KeyPress);
            this.txtUserPhone.Leave += new System.EventHandler(this.txtUserPhone_Leave);
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.lblLogin.Location = new System.Drawing.Point(98, 189);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(71, 20);
            this.lblLogin.TabIndex = 13;
            this.lblLogin.Text = "去登录>>";
            this.lblLogin.Click += new System.EventHandler(this.lblLogin_Click);
            // 
            // pbNext
            // 
            this.pbNext.BackColor = System.Drawing.Color.Transparent;
            this.pbNext.BackgroundImage = global::ZalneRia.Properties.Resources.nextstep_off;
            this.pbNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbNext.Location = new System.Drawing.Point(0, 120);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new System.Drawing.Size(265, 42);
            this.pbNext.TabIndex = 12;
            this.pbNext.TabStop = false;
            this.pbNext.Click += new System.EventHandler(this.pbNext_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UserPasswordControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.pbNext);
            this.Controls.Add(this.panelUserCode);
            this.Controls.Add(this.panelUserPhone);
            this.Name = "UserPasswordControl";
            this.Size = new System.Drawing.Size(265, 220);
            this.Load += new System.EventHandler(this.UserPasswordControl_Load);
            this.panelUserCode.ResumeLayout(false);
            this.panelUserCode.PerformLayout();
            this.panelUserPhone.ResumeLayout(false);
            this.panelUserPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelUserCode;
        private System.Windows.Forms.Label lblGetCode;
        private System.Windows.Forms.Label lblUserCode;
        private System.Windows.Forms.TextBox txtUserCode;
        private System.Windows.Forms.Panel panelUserPhone;
        private System.Windows.Forms.Label lblUserPhone;
        private System.Windows.Forms.TextBox txtUserPhone;
        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.PictureBox pbNext;
        private System.Windows.Forms.Timer timer1;


    }
}
