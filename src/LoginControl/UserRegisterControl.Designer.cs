namespace ZalneRia.LoginControl
{
    partial class UserRegisterControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblZenretro = new System.Windows.Forms.Label();
            this.lblSaveLogin = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pbSaveLogin = new System.Windows.Forms.PictureBox();
            this.pbRegister = new System.Windows.Forms.PictureBox();
            this.panelUserCode = new System.Windows.Forms.Panel();
            this.lblGetCode = new System.Windows.Forms.Label();
            this.lblUserCode = new System.Windows.Forms.Label();
            this.txtUserCode = new System.Windows.Forms.TextBox();
            this.panelUserPhone = new System.Windows.Forms.Panel();
            this.lblUserPhone = new System.Windows.Forms.Label();
            this.txtUserPhone = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSaveLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).BeginInit();
            this.panelUserCode.SuspendLayout();
            this.panelUserPhone.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblLogin.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
            this.lblLogin.Location = new System.Drawing.Point(120, 200);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(85, 20);
            this.lblLogin.TabIndex = 13;
            this.lblLogin.Text = "现在登录>>";
            this.lblLogin.Click += new System.EventHandler(this.lblLogin_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.lblMsg.Location = new System.Drawing.Point(40, 200);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(79, 20);
            this.lblMsg.TabIndex = 12;
            this.lblMsg.Text = "我已有账号";
            // 
            // lblZenretro
            // 
            this.lblZenretro.AutoSize = true;
            this.lblZenretro.BackColor = System.Drawing.Color.Transparent;
            this.lblZenretro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZenretro.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblZenretro.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
            this.lblZenretro.Location = new System.Drawing.Point(65, 112);
            this.lblZenretro.Name = "lblZenretro";
            this.lblZenretro.Size = new System.Drawing.Size(205, 20);
            this.lblZenretro.TabIndex = 10;
            this.lblZenretro.Text = "《星光学习客户端用户协议》";
            this.lblZenretro.Click += new System.EventHandler(this.lblZenretro_Click);
            // 
            // lblSaveLogin
            // 
            this.lblSaveLogin.AutoSize = true;
            this.lblSaveLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveLogin.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblSaveLogin.ForeColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.lblSaveLogin.Location = new System.Drawing.Point(15, 111);
            this.lblSaveLogin.Name = "lblSaveLogin";
            this.lblSaveLogin.Size = new System.Drawing.Size(51, 20);
            this.lblSaveLogin.TabIndex = 15;
            this.lblSaveLogin.Text = "已同意";
            this.lblSaveLogin.Click += new System.EventHandler(this.lblSaveLogin_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pbSaveLogin
            // 
            this.pbSaveLogin.BackgroundImage = global::ZalneRia.Properties.Resources.sframe_on;
            this.pbSaveLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSaveLogin.Location = new System.Drawing.Point(0, 114);
            this.pbSaveLogin.Name = "pbSaveLogin";
            this.pbSaveLogin.Size = new System.Drawing.Size(14, 14);
            this.pbSaveLogin.TabIndex = 14;
            this.pbSaveLogin.TabStop = false;
            this.pbSaveLogin.Click += new System.EventHandler(this.lblSaveLogin_Click);
            // 
            // pbRegister
            // 
            this.pbRegister.BackColor = System.Drawing.Color.Transparent;
            this.pbRegister.BackgroundImage = global::ZalneRia.Properties.Resources.register_off;
            this.pbRegister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRegister.Location = new System.Drawing.Point(0, 142);
            this.pbRegister.Name = "pbRegister";
            this.pbRegister.Size = new System.Drawing.Size(265, 42);
            this.pbRegister.TabIndex = 11;
            this.pbRegister.TabStop = false;
            this.pbRegister.Click += new System.EventHandler(this.pbRegister_Click);
            // 
            // panelUserCode
            // 
            this.panelUserCode.BackColor = System.Drawing.Color.Transparent;
            this.panelUserCode.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelUserCode.Controls.Add(this.lblGetCode);
            this.panelUserCode.Controls.Add(this.lblUserCode);
            this.panelUserCode.Controls.Add(this.txtUserCode);
            this.panelUserCode.Location = new System.Drawing.Point(0, 58);
            this.panelUserCode.Name = "panelUserCode";
            this.panelUserCode.Size = new System.Drawing.Size(265, 42);
            this.panelUserCode.TabIndex = 8;
            // 
            // lblGetCode
            // 
            this.lblGetCode.AutoSize = true;
            this.lblGetCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGetCode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblGetCode.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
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
            this.lblUserCode.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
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
            this.txtUserCode.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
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
            this.panelUserPhone.TabIndex = 7;
            // 
            // lblUserPhone
            // 
            this.lblUserPhone.AutoSize = true;
            this.lblUserPhone.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserPhone.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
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
            this.txtUserPhone.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.txtUserPhone.Location = new System.Drawing.Point(17, 13);
            this.txtUserPhone.MaxLength = 11;
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserPhone.Size = new System.Drawing.Size(222, 19);
            this.txtUserPhone.TabIndex = 2;
            this.txtUserPhone.TextChanged += new System.EventHandler(this.txtUserPhone_TextChanged);
            this.txtUserPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserPhone_KeyPress);
            this.txtUserPhone.Leave += new System.EventHandler(this.txtUserPhone_Leave);
            // 
            // UserRegisterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblSaveLogin);
            this.Controls.Add(this.pbSaveLogin);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pbRegister);
            this.Controls.Add(this.lblZenretro);
            this.Controls.Add(this.panelUserCode);
            this.Controls.Add(this.panelUserPhone);
            this.Name = "UserRegisterControl";
            this.Size = new System.Drawing.Size(265, 240);
            this.Load += new System.EventHandler(this.UserRegisterControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSaveLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegister)).EndInit();
            this.panelUserCode.ResumeLayout(false);
            this.panelUserCode.PerformLayout();
            this.panelUserPhone.ResumeLayout(false);
            this.panelUserPhone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblLogin;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.PictureBox pbRegister;
        private System.Windows.Forms.Label lblZenretro;
        private System.Windows.Forms.Panel panelUserCode;
        private System.Windows.Forms.Panel panelUserPhone;
        private System.Windows.Forms.Label lblSaveLogin;
        private System.Windows.Forms.PictureBox pbSaveLogin;
        private System.Windows.Forms.Label lblGetCode;
        private System.Windows.Forms.Label lblUserCode;
        private System.Windows.Forms.TextBox txtUserCode;
        private System.Windows.Forms.Label lblUserPhone;
        private System.Windows.Forms.TextBox txtUserPhone;
        private System.Windows.Forms.Timer timer1;
    }
}
