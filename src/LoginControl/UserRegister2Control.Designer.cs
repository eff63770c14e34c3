namespace ZalneRia.LoginControl
{
    partial class UserRegister2Control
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
            this.panelUserRole = new System.Windows.Forms.Panel();
            this.pbSchool = new System.Windows.Forms.PictureBox();
            this.pbTeacher = new System.Windows.Forms.PictureBox();
            this.pbParent = new System.Windows.Forms.PictureBox();
            this.pbStudent = new System.Windows.Forms.PictureBox();
            this.panelRole = new System.Windows.Forms.Panel();
            this.pbUserRole = new System.Windows.Forms.PictureBox();
            this.lblUserRole = new System.Windows.Forms.Label();
            this.pbOK = new System.Windows.Forms.PictureBox();
            this.panelIsPass = new System.Windows.Forms.Panel();
            this.pbIsPass = new System.Windows.Forms.PictureBox();
            this.lblIsPass = new System.Windows.Forms.Label();
            this.txtIsPass = new System.Windows.Forms.TextBox();
            this.panelUserPass = new System.Windows.Forms.Panel();
            this.pbUserPass = new System.Windows.Forms.PictureBox();
            this.lblUserPass = new System.Windows.Forms.Label();
            this.txtUserPass = new System.Windows.Forms.TextBox();
            this.panelNameBack = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panelUserRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudent)).BeginInit();
            this.panelRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).BeginInit();
            this.panelIsPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsPass)).BeginInit();
            this.panelUserPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPass)).BeginInit();
            this.panelNameBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUserRole
            // 
            this.panelUserRole.Controls.Add(this.pbSchool);
            this.panelUserRole.Controls.Add(this.pbTeacher);
            this.panelUserRole.Controls.Add(this.pbParent);
            this.panelUserRole.Controls.Add(this.pbStudent);
            this.panelUserRole.Location = new System.Drawing.Point(0, 216);
            this.panelUserRole.Name = "panelUserRole";
            this.panelUserRole.Size = new System.Drawing.Size(265, 110);
            this.panelUserRole.TabIndex = 17;
            this.panelUserRole.Visible = false;
            // 
            // pbSchool
            // 
            this.pbSchool.BackgroundImage = global::ZalneRia.Properties.Resources.school_off;
            this.pbSchool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbSchool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSchool.Location = new System.Drawing.Point(0, 78);
            this.pbSchool.Name = "pbSchool";
            this.pbSchool.Size = new System.Drawing.Size(265, 26);
            this.pbSchool.TabIndex = 3;
            this.pbSchool.TabStop = false;
            this.pbSchool.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbSchool.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbSchool.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // pbTeacher
            // 
            this.pbTeacher.BackgroundImage = global::ZalneRia.Properties.Resources.teacher_off;
            this.pbTeacher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTeacher.Location = new System.Drawing.Point(0, 52);
            this.pbTeacher.Name = "pbTeacher";
            this.pbTeacher.Size = new System.Drawing.Size(265, 26);
            this.pbTeacher.TabIndex = 2;
            this.pbTeacher.TabStop = false;
            this.pbTeacher.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbTeacher.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbTeacher.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // pbParent
            // 
            this.pbParent.BackgroundImage = global::ZalneRia.Properties.Resources.parent_off;
            this.pbParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbParent.Location = new System.Drawing.Point(0, 26);
            this.pbParent.Name = "pbParent";
            this.pbParent.Size = new System.Drawing.Size(265, 26);
            this.pbParent.TabIndex = 1;
            this.pbParent.TabStop = false;
            this.pbParent.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbParent.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbParent.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // pbStudent
            // 
            this.pbStudent.BackgroundImage = global::ZalneRia.Properties.Resources.student_off;
            this.pbStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStudent.Location = new System.Drawing.Point(0, 0);
            this.pbStudent.Name = "pbStudent";
            this.pbStudent.Size = new System.Drawing.Size(265, 26);
            this.pbStudent.TabIndex = 0;
            this.pbStudent.TabStop = false;
            this.pbStudent.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbStudent.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbStudent.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // panelRole
            // 
            this.panelRole.BackColor = System.Drawing.Color.Transparent;
            this.panelRole.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelRole.Controls.Add(this.pbUserRole);
            this.panelRole.Controls.Add(this.lblUserRole);
            this.panelRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelRole.Location = new System.Drawing.Point(0, 174);
            this.panelRole.Name = "panelRole";
            this.panelRole.Size = new System.Drawing.Size(265, 42);
            this.panelRole.TabIndex = 16;
            this.panelRole.Click += new System.EventHandler(this.lblUserRole_Click);
            // 
            // pbUserRole
            // 
            this.pbUserRole.BackgroundImage = global::ZalneRia.Properties.Resources.combo_s;
            this.pbUserRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUserRole.Location = new System.Drawing.Point(235, 13);
            this.pbUserRole.Name = "pbUserRole";
            this.pbUserRole.Size = new System.Drawing.Size(20, 20);
            this.pbUserRole.TabIndex = 6;
            this.pbUserRole.TabStop = false;
            this.pbUserRole.Click += new System.EventHandler(this.pbUserRole_Click);
            // 
            // lblUserRole
            // 
            this.lblUserRole.AutoSize = true;
            this.lblUserRole.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserRole.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.lblUserRole.Location = new System.Drawing.Point(18, 13);
            this.lblUserRole.Name = "lblUserRole";
            this.lblUserRole.Size = new System.Drawing.Size(79, 20);
            this.lblUserRole.TabIndex = 3;
            this.lblUserRole.Text = "请选择身份";
            this.lblUserRole.Click += new System.EventHandler(this.lblUserRole_Click);
            // 
            // pbOK
            // 
            this.pbOK.BackColor = System.Drawing.Color.Transparent;
            this.pbOK.BackgroundImage = global::ZalneRia.Properties.Resources.confirm_off;
            this.pbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOK.Location = new System.Drawing.Point(0, 232);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(265, 42);
            this.pbOK.TabIndex = 15;
            this.pbOK.TabStop = false;
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // panelIsPass
            // 
            this.panelIsPass.BackColor = System.Drawing.Color.Transparent;
            this.panelIsPass.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelIsPass.Controls.Add(this.pbIsPass);
            this.panelIsPass.Controls.Add(this.lblIsPass);
            this.panelIsPass.Controls.Add(this.txtIsPass);
            this.panelIsPass.Location = new System.Drawing.Point(0, 116);
            this.panelIsPass.Name = "panelIsPass";
            this.panelIsPass.Size = new System.Drawing.Size(265, 42);
            this.panelIsPass.TabIndex = 12;
            // 
            // pbIsPass
            // 
            this.pbIsPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbIsPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIsPass.Location = new System.Drawing.Point(235, 17);
            this.pbIsPass.Name = "pbIsPass";
            this.pbIsPass.Size = new System.Drawing.Size(19, 12);
            this.pbIsPass.TabIndex = 5;
            this.pbIsPass.TabStop = false;
            this.pbIsPass.Click += new System.EventHandler(this.pbIsPass_Click);
            // 
            // lblIsPass
            // 
            this.lblIsPass.AutoSize = true;
            this.lblIsPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblIsPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.lblIsPass.Location = new System.Drawing.Point(18, 13);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(79, 20);
            this.lblIsPass.TabIndex = 3;
            this.lblIsPass.Text = "请确认密码";
            this.lblIsPass.Click += new System.EventHandler(this.lblIsPass_Click);
            // 
            // txtIsPass
            // 
            this.txtIsPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIsPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtIsPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.txtIsPass.Location = new System.Drawing.Point(17, 13);
            this.txtIsPass.MaxLength = 30;
            this.txtIsPass.Name = "txtIsPass";
            this.txtIsPass.Size = new System.Drawing.Size(210, 19);
            this.txtIsPass.TabIndex = 2;
            this.txtIsPass.UseSystemPasswordChar = true;
            this.txtIsPass.TextChanged += new System.EventHandler(this.txtIsPass_TextChanged);
            this.txtIsPass.Leave += new System.EventHandler(this.txtIsPass_Leave);
            // 
            // panelUserPass
            // 
            this.panelUserPass.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPass.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelUserPass.Controls.Add(this.pbUserPass);
            this.panelUserPass.Controls.Add(this.lblUserPass);
            this.panelUserPass.Controls.Add(this.txtUserPass);
            this.panelUserPass.Location = new System.Drawing.Point(0, 58);
            this.panelUserPass.Name = "panelUserPass";
            this.panelUserPass.Size = new System.Drawing.Size(265, 42);
            this.panelUserPass.TabIndex = 11;
            // 
            // pbUserPass
            // 
            this.pbUserPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbUserPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUserPass.Location = new System.Drawing.Point(235, 17);
            this.pbUserPass.Name = "pbUserPass";
            this.pbUserPass.Size = new System.Drawing.Size(19, 12);
            this.pbUserPass.TabIndex = 5;
            this.pbUserPass.TabStop = false;
            this.pbUserPass.Click += new System.EventHandler(this.pbUserPass_Click);
            // 
            // lblUserPass
            // 
            this.lblUserPass.AutoSize = true;
            this.lblUserPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.lblUserPass.Location = new System.Drawing.Point(18, 13);
            this.lblUserPass.Name = "lblUserPass";
            this.lblUserPass.Size = new System.Drawing.Size(79, 20);
            this.lblUserPass.TabIndex = 3;
            this.lblUserPass.Text = "请输入密码";
            this.lblUserPass.Click += new System.EventHandler(this.lblUserPass_Click);
            // 
            // txtUserPass
            // 
            this.txtUserPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.txtUserPass.Location = new System.Drawing.Point(17, 13);
            this.txtUserPass.MaxLength = 30;
            this.txtUserPass.Name = "txtUserPass";
            this.txtUserPass.Size = new System.Drawing.Size(210, 19);
            this.txtUserPass.TabIndex = 2;
            this.txtUserPass.UseSystemPasswordChar = true;
            this.txtUserPass.TextChanged += new System.EventHandler(this.txtUserPass_TextChanged);
            this.txtUserPass.Leave += new System.EventHandler(this.txtUserPass_Leave);
            // 
            // panelNameBack
            // 
            this.panelNameBack.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelNameBack.Controls.Add(this.lblUserName);
            this.panelNameBack.Controls.Add(this.txtUserName);
            this.panelNameBack.Location = new System.Drawing.Point(0, 0);
            this.panelNameBack.Name = "panelNameBack";
            this.panelNameBack.Size = new System.Drawing.Size(265, 42);
            this.panelNameBack.TabIndex = 6;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.lblUserName.Location = new System.Drawing.Point(18, 13);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(166, 20);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "请输入用户名,可输入中文";
            this.lblUserName.Click += new System.EventHandler(this.lblUserName_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.txtUserName.Location = new System.Drawing.Point(17, 13);
            this.txtUserName.MaxLength = 18;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(210, 19);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // UserRegister2Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelUserRole);
            this.Controls.Add(this.panelRole);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.panelIsPass);
            this.Controls.Add(this.panelUserPass);
            this.Controls.Add(this.panelNameBack);
            this.Name = "UserRegister2Control";
            this.Size = new System.Drawing.Size(265, 340);
            this.Load += new System.EventHandler(this.UserRegister2Control_Load);
            this.panelUserRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSchool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudent)).EndInit();
            this.panelRole.ResumeLayout(false);
            this.panelRole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).EndInit();
            this.panelIsPass.ResumeLayout(false);
            this.panelIsPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsPass)).EndInit();
            this.panelUserPass.ResumeLayout(false);
            this.panelUserPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPass)).EndInit();
            this.panelNameBack.ResumeLayout(false);
            this.panelNameBack.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelNameBack;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Panel panelUserPass;
        private System.Windows.Forms.Label lblUserPass;
        private System.Windows.Forms.TextBox txtUserPass;
        private System.Windows.Forms.Panel panelIsPass;
        private System.Windows.Forms.Label lblIsPass;
        private System.Windows.Forms.TextBox txtIsPass;
        private System.Windows.Forms.PictureBox pbOK;
        private System.Windows.Forms.Panel panelRole;
        private System.Windows.Forms.Label lblUserRole;
        private System.Windows.Forms.PictureBox pbUserPass;
        private System.Windows.Forms.PictureBox pbIsPass;
        private System.Windows.Forms.Panel panelUserRole;
        private System.Windows.Forms.PictureBox pbSchool;
        private System.Windows.Forms.PictureBox pbTeacher;
        private System.Windows.Forms.PictureBox pbParent;
        private System.Windows.Forms.PictureBox pbStudent;
        private System.Windows.Forms.PictureBox pbUserRole;
    }
}
