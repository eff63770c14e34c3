namespace ZalneRia
{
    partial class UserTopControl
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
            this.toolTipSet = new System.Windows.Forms.ToolTip(this.components);
            this.pbSetUp = new System.Windows.Forms.PictureBox();
            this.pbMin = new System.Windows.Forms.PictureBox();
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.pbMax = new System.Windows.Forms.PictureBox();
            this.panelTopRight = new System.Windows.Forms.Panel();
            this.pbResource = new System.Windows.Forms.PictureBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.pbCourse = new System.Windows.Forms.PictureBox();
            this.pbPage = new System.Windows.Forms.PictureBox();
            this.pbTitleName = new System.Windows.Forms.PictureBox();
            this.pbUser = new System.Windows.Forms.PictureBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pbBind = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBind)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSetUp
            // 
            this.pbSetUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSetUp.BackgroundImage = global::ZalneRia.Properties.Resources.setting_off;
            this.pbSetUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSetUp.Location = new System.Drawing.Point(900, 2);
            this.pbSetUp.Name = "pbSetUp";
            this.pbSetUp.Size = new System.Drawing.Size(30, 30);
            this.pbSetUp.TabIndex = 47;
            this.pbSetUp.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbSetUp, "设置");
            this.pbSetUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbSetUp_Click);
            this.pbSetUp.MouseEnter += new System.EventHandler(this.pbSetUp_MouseEnter);
            this.pbSetUp.MouseLeave += new System.EventHandler(this.pbSetUp_MouseLeave);
            // 
            // pbMin
            // 
            this.pbMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMin.BackgroundImage = global::ZalneRia.Properties.Resources.minisize_off;
            this.pbMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMin.Location = new System.Drawing.Point(930, 2);
            this.pbMin.Name = "pbMin";
            this.pbMin.Size = new System.Drawing.Size(30, 30);
            this.pbMin.TabIndex = 48;
            this.pbMin.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbMin, "最小化");
            this.pbMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMin_Click);
            this.pbMin.MouseEnter += new System.EventHandler(this.pbMin_MouseEnter);
            this.pbMin.MouseLeave += new System.EventHandler(this.pbMin_MouseLeave);
            // 
            // pbExit
            // 
            this.pbExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.close_off;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(990, 2);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(30, 30);
            this.pbExit.TabIndex = 50;
            this.pbExit.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbExit, "退出");
            this.pbExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            // 
            // pbMax
            // 
            this.pbMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMax.BackgroundImage = global::ZalneRia.Properties.Resources.Enlarge_off;
            this.pbMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbMax.Location = new System.Drawing.Point(960, 2);
            this.pbMax.Name = "pbMax";
            this.pbMax.Size = new System.Drawing.Size(30, 30);
            this.pbMax.TabIndex = 49;
            this.pbMax.TabStop = false;
            this.toolTipSet.SetToolTip(this.pbMax, "最大化");
            this.pbMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMax_Click);
            this.pbMax.MouseEnter += new System.EventHandler(this.pbMax_MouseEnter);
            this.pbMax.MouseLeave += new System.EventHandler(this.pbMax_MouseLeave);
            // 
            // panelTopRight
            // 
            this.panelTopRight.BackgroundImage = global::ZalneRia.Properties.Resources.pic1;
            this.panelTopRight.Location = new System.Drawing.Point(1, 34);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(189, 91);
            this.panelTopRight.TabIndex = 2;
            this.panelTopRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseClick);
            this.panelTopRight.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseDoubleClick);
            this.panelTopRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseDown);
            this.panelTopRight.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            this.panelTopRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseMove);
            this.panelTopRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopRight_MouseUp);
            // 
            // pbResource
            // 
            this.pbResource.BackgroundImage = global::ZalneRia.Properties.Resources.testpaper_off;
            this.pbResource.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbResource.Enabled = false;
            this.pbResource.Location = new System.Drawing.Point(444, 21);
            this.pbResource.Name = "pbResource";
            this.pbResource.Size = new System.Drawing.Size(107, 104);
            this.pbResource.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResource.TabIndex = 58;
            this.pbResource.TabStop = false;
            this.pbResource.Visible = false;
            this.pbResource.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbResource_MouseClick);
            this.pbResource.MouseEnter += new System.EventHandler(this.pbResource_MouseEnter);
            this.pbResource.MouseLeave += new System.EventHandler(this.pbResource_MouseLeave);
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.AutoSize = true;
            this.lblUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUser.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUser.ForeColor = System.Drawing.Color.White;
            this.lblUser.Location = new System.Drawing.Point(844, 7);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(51, 20);
            this.lblUser.TabIndex = 56;
            this.lblUser.Text = "请登录";
            this.lblUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblUser_Click);
            this.lblUser.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            // 
            // pbHelp
            // 
            this.pbHelp.BackColor = System.Drawing.Color.Transparent;
            this.pbHelp.BackgroundImage = global::ZalneRia.Properties.Resources.help_off;
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Enabled = false;
            this.pbHelp.Location = new System.Drawing.Point(551, 21);
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.Size = new System.Drawing.Size(107, 104);
            this.pbHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbHelp.TabIndex = 41;
            this.pbHelp.TabStop = false;
            this.pbHelp.Visible = false;
            this.pbHelp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHelp_Click);
            this.pbHelp.MouseEnter += new System.EventHandler(this.pbHelp_MouseEnter);
            this.pbHelp.MouseLeave += new System.EventHandler(this.pbHelp_MouseLeave);
            // 
            // pbCourse
            // 
            this.pbCourse.BackColor = System.Drawing.Color.Transparent;
            this.pbCourse.BackgroundImage = global::ZalneRia.Properties.Resources.buy_off;
            this.pbCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCourse.Location = new System.Drawing.Point(337, 21);
            this.pbCourse.Name = "pbCourse";
            this.pbCourse.Size = new System.Drawing.Size(107, 104);
            this.pbCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCourse.TabIndex = 40;
            this.pbCourse.TabStop = false;
            this.pbCourse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCourse_Click);
            this.pbCourse.MouseEnter += new System.EventHandler(this.pbCourse_MouseEnter);
            this.pbCourse.MouseLeave += new System.EventHandler(this.pbCourse_MouseLeave);
            // 
            // pbPage
            // 
            this.pbPage.BackColor = System.Drawing.Color.Transparent;
            this.pbPage.BackgroundImage = global::ZalneRia.Properties.Resources.mylesson_on;
            this.pbPage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPage.Location = new System.Drawing.Point(230, 21);
            this.pbPage.Name = "pbPage";
            this.pbPage.Size = new System.Drawing.Size(107, 104);
            this.pbPage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbPage.TabIndex = 38;
            this.pbPage.TabStop = false;
            this.pbPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbPage_Click);
            this.pbPage.MouseEnter += new System.EventHandler(this.pbPage_MouseEnter);
            this.pbPage.MouseLeave += new System.EventHandler(this.pbPage_MouseLeave);
            // 
            // pbTitleName
            // 
            this.pbTitleName.BackgroundImage = global::ZalneRia.Properties.Resources.logo;
            this.pbTitleName.Location = new System.Drawing.Point(1, 3);
            this.pbTitleName.Name = "pbTitleName";
            this.pbTitleName.Size = new System.Drawing.Size(226, 27);
            this.pbTitleName.TabIndex = 59;
            this.pbTitleName.TabStop = false;
            this.pbTitleName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseClick);
            this.pbTitleName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDoubleClick);
            this.pbTitleName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDown);
            this.pbTitleName.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            this.pbTitleName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseMove);
            this.pbTitleName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseUp);
            // 
            // pbUser
            // 
            this.pbUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbUser.BackgroundImage = global::ZalneRia.Properties.Resources.user;
            this.pbUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUser.Location = new System.Drawing.Point(810, 3);
            this.pbUser.Name = "pbUser";
            this.pbUser.Size = new System.Drawing.Size(29, 28);
            this.pbUser.TabIndex = 60;
            this.pbUser.TabStop = false;
            this.pbUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbUser_Click);
            this.pbUser.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.Controls.Add(this.pbBind);
            this.panelTop.Controls.Add(this.pbUser);
            this.panelTop.Controls.Add(this.pbSetUp);
            this.panelTop.Controls.Add(this.pbMin);
            this.panelTop.Controls.Add(this.pbExit);
            this.panelTop.Controls.Add(this.pbMax);
            this.panelTop.Controls.Add(this.lblUser);
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.pbResource);
            this.panelTop.Controls.Add(this.pbTitleName);
            this.panelTop.Controls.Add(this.pbHelp);
            this.panelTop.Controls.Add(this.pbPage);
            this.panelTop.Controls.Add(this.pbCourse);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1024, 125);
            this.panelTop.TabIndex = 62;
            this.panelTop.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseClick);
            this.panelTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDoubleClick);
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseDown);
            this.panelTop.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseMove);
            this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTopCenter_MouseUp);
            // 
            // pbBind
            // 
            this.pbBind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBind.BackgroundImage = global::ZalneRia.Properties.Resources.bindcourse;
            this.pbBind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBind.Location = new System.Drawing.Point(776, 3);
            this.pbBind.Name = "pbBind";
            this.pbBind.Size = new System.Drawing.Size(28, 28);
            this.pbBind.TabIndex = 63;
            this.pbBind.TabStop = false;
            this.pbBind.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbBind_Click);
            // 
            // UserTopControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.bar_bg;
            this.Controls.Add(this.panelTop);
            this.Name = "UserTopControl";
            this.Size = new System.Drawing.Size(1024, 125);
            this.Load += new System.EventHandler(this.UserTopControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbSetUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBind)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pbPage;
        private System.Windows.Forms.PictureBox pbHelp;
        private System.Windows.Forms.PictureBox pbCourse;
        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.PictureBox pbSetUp;
        private System.Windows.Forms.PictureBox pbMin;
        private System.Windows.Forms.PictureBox pbMax;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ToolTip toolTipSet;
        private System.Windows.Forms.PictureBox pbResource;
        private System.Windows.Forms.Panel panelTopRight;
        private System.Windows.Forms.PictureBox pbTitleName;
        private System.Windows.Forms.PictureBox pbUser;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.PictureBox pbBind;
    }
}
