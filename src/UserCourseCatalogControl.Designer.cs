using ZalneRia.LoginControl;

namespace ZalneRia
{
    partial class UserCourseCatalogControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public static bool IsWheel = false;
        public static string Subject = "0";
        public static string Edition = "0";
        public static bool CourseType = true;
        public static bool CourseType2 = true;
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
            // The advert timer is not in components, so it is stopped and released here.
            if (disposing)
            {
                timer1.Dispose();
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
            this.panelCourse = new System.Windows.Forms.Panel();
            this.panelFormTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAll = new System.Windows.Forms.Label();
            this.lblDzg = new System.Windows.Forms.Label();
            this.lblComposition = new System.Windows.Forms.Label();
            this.lblChinese = new System.Windows.Forms.Label();
            this.lblOlympiad = new System.Windows.Forms.Label();
            this.lblMathematics = new System.Windows.Forms.Label();
            this.lblEnglish = new System.Windows.Forms.Label();
            this.panelEdition = new System.Windows.Forms.Panel();
            this.panel = new System.Windows.Forms.Panel();
            this.pbE_Teacher = new System.Windows.Forms.PictureBox();
            this.pbE_all = new System.Windows.Forms.PictureBox();
            this.pbE_Clothbound = new System.Windows.Forms.PictureBox();
            this.pbE_Simple = new System.Windows.Forms.PictureBox();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelFormTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEdition.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_Teacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_Clothbound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_Simple)).BeginInit();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCourse
            // 
            this.panelCourse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCourse.AutoScroll = true;
            this.panelCourse.BackColor = System.Drawing.Color.Transparent;
            this.panelCourse.Location = new System.Drawing.Point(0, 30);
            this.panelCourse.Name = "panelCourse";
            this.panelCourse.Size = new System.Drawing.Size(650, 487);
            this.panelCourse.TabIndex = 67;
            this.panelCourse.Click += new System.EventHandler(this.panelCourse_Click);
            this.panelCourse.MouseEnter += new System.EventHandler(this.panelCourse_MouseEnter);
            // 
            // panelFormTop
            // 
            this.panelFormTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelFormTop.BackColor = System.Drawing.Color.Transparent;
            this.panelFormTop.Controls.Add(this.pictureBox1);
            this.panelFormTop.Controls.Add(this.lblAll);
            this.panelFormTop.Controls.Add(this.lblDzg);
            this.panelFormTop.Controls.Add(this.lblComposition);
            this.panelFormTop.Controls.Add(this.lblChinese);
            this.panelFormTop.Controls.Add(this.lblOlympiad);
            this.panelFormTop.Controls.Add(this.lblMathematics);
            this.panelFormTop.Controls.Add(this.lblEnglish);
            this.panelFormTop.Location = new System.Drawing.Point(0, 0);
            this.panelFormTop.Name = "panelFormTop";
            this.panelFormTop.Size = new System.Drawing.Size(184, 517);
            this.panelFormTop.TabIndex = 7;
            this.panelFormTop.Click += new System.EventHandler(this.panelFormTop_Click);
            this.panelFormTop.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFormTop_Paint);
            this.panelFormTop.MouseEnter += new System.EventHandler(this.panelFormTop_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(9, 361);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(166, 140);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblAll
            // 
            this.lblAll.AutoSize = true;
            this.lblAll.BackColor = System.Drawing.Color.Transparent;
            this.lblAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAll.Image = global::ZalneRia.Properties.Resources.alllesson_on;
            this.lblAll.Location = new System.Drawing.Point(0, 0);
            this.lblAll.Name = "lblAll";
            this.lblAll.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblAll.Size = new System.Drawing.Size(182, 39);
            this.lblAll.TabIndex = 15;
            this.lblAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblAll_MouseClick);
            this.lblAll.MouseEnter += new System.EventHandler(this.lblAll_MouseEnter);
            this.lblAll.MouseLeave += new System.EventHandler(this.lblAll_MouseLeave);
            // 
            // lblDzg
            // 
            this.lblDzg.AutoSize = true;
            this.lblDzg.BackColor = System.Drawing.Color.Transparent;
            this.lblDzg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDzg.Image = global::ZalneRia.Properties.Resources.pbDzgEnter;
            this.lblDzg.Location = new System.Drawing.Point(0, 234);
            this.lblDzg.Name = "lblDzg";
            this.lblDzg.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblDzg.Size = new System.Drawing.Size(182, 39);
            this.lblDzg.TabIndex = 14;
            this.lblDzg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDzg_MouseClick);
            this.lblDzg.MouseEnter += new System.EventHandler(this.lblDzg_MouseEnter);
            this.lblDzg.MouseLeave += new System.EventHandler(this.lblDzg_MouseLeave);
            // 
            // lblComposition
            // 
            this.lblComposition.AutoSize = true;
            this.lblComposition.BackColor = System.Drawing.Color.Transparent;
            this.lblComposition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblComposition.Image = global::ZalneRia.Properties.Resources.pbComposition;
            this.lblComposition.Location = new System.Drawing.Point(0, 156);
            this.lblComposition.Name = "lblComposition";
            this.lblComposition.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblComposition.Size = new System.Drawing.Size(182, 39);
            this.lblComposition.TabIndex = 13;
            this.lblComposition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblComposition_MouseClick);
            this.lblComposition.MouseEnter += new System.EventHandler(this.lblComposition_MouseEnter);
            this.lblComposition.MouseLeave += new System.EventHandler(this.lblComposition_MouseLeave);
            // 
            // lblChinese
            // 
            this.lblChinese.AutoSize = true;
            this.lblChinese.BackColor = System.Drawing.Color.Transparent;
            this.lblChinese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChinese.Image = global::ZalneRia.Properties.Resources.pbChinese;
            this.lblChinese.Location = new System.Drawing.Point(0, 39);
            this.lblChinese.Name = "lblChinese";
            this.lblChinese.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblChinese.Size = new System.Drawing.Size(182, 39);
            this.lblChinese.TabIndex = 7;
            this.lblChinese.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblChinese_Click);
            this.lblChinese.MouseEnter += new System.EventHandler(this.lblChinese_MouseEnter);
            this.lblChinese.MouseLeave += new System.EventHandler(this.lblChinese_MouseLeave);
            // 
            // lblOlympiad
            // 
            this.lblOlympiad.AutoSize = true;
            this.lblOlympiad.BackColor = System.Drawing.Color.Transparent;
            this.lblOlympiad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOlympiad.Image = global::ZalneRia.Properties.Resources.pbOlympiad;
            this.lblOlympiad.Location = new System.Drawing.Point(0, 195);
            this.lblOlympiad.Name = "lblOlympiad";
            this.lblOlympiad.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblOlympiad.Size = new System.Drawing.Size(182, 39);
            this.lblOlympiad.TabIndex = 12;
            this.lblOlympiad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblOlympiad_MouseClick);
            this.lblOlympiad.MouseEnter += new System.EventHandler(this.lblOlympiad_MouseEnter);
            this.lblOlympiad.MouseLeave += new System.EventHandler(this.lblOlympiad_MouseLeave);
            // 
            // lblMathematics
            // 
            this.lblMathematics.AutoSize = true;
            this.lblMathematics.BackColor = System.Drawing.Color.Transparent;
            this.lblMathematics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMathematics.Image = global::ZalneRia.Properties.Resources.pbMathematics;
            this.lblMathematics.Location = new System.Drawing.Point(0, 78);
            this.lblMathematics.Name = "lblMathematics";
            this.lblMathematics.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblMathematics.Size = new System.Drawing.Size(182, 39);
            this.lblMathematics.TabIndex = 8;
            this.lblMathematics.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMathematics_Click);
            this.lblMathematics.MouseEnter += new System.EventHandler(this.lblMathematics_MouseEnter);
            this.lblMathematics.MouseLeave += new System.EventHandler(this.lblMathematics_MouseLeave);
            // 
            // lblEnglish
            // 
            this.lblEnglish.AutoSize = true;
            this.lblEnglish.BackColor = System.Drawing.Color.Transparent;
            this.lblEnglish.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEnglish.Image = global::ZalneRia.Properties.Resources.pbEnglish;
            this.lblEnglish.Location = new System.Drawing.Point(0, 117);
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Padding = new System.Windows.Forms.Padding(92, 13, 90, 14);
            this.lblEnglish.Size = new System.Drawing.Size(182, 39);
            this.lblEnglish.TabIndex = 11;
            this.lblEnglish.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblEnglish_Click);
            this.lblEnglish.MouseEnter += new System.EventHandler(this.lblEnglish_MouseEnter);
            this.lblEnglish.MouseLeave += new System.EventHandler(this.lblEnglish_MouseLeave);
            // 
            // panelEdition
            // 
            this.panelEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEdition.Controls.Add(this.panel);
            this.panelEdition.ForeColor = System.Drawing.Color.White;
            this.panelEdition.Location = new System.Drawing.Point(0, 0);
            this.panelEdition.Name = "panelEdition";
            this.panelEdition.Size = new System.Drawing.Size(650, 30);
            this.panelEdition.TabIndex = 0;
            this.panelEdition.Click += new System.EventHandler(this.panelEdition_Click);
            this.panelEdition.MouseEnter += new System.EventHandler(this.panelEdition_MouseEnter);
            // 
            // panel
            // 
            this.panel.BackgroundImage = global::ZalneRia.Properties.Resources.courseTopBack;
            this.panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel.Controls.Add(this.pbE_Teacher);
            this.panel.Controls.Add(this.pbE_all);
            this.panel.Controls.Add(this.pbE_Clothbound);
            this.panel.Controls.Add(this.pbE_Simple);
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(322, 30);
            this.panel.TabIndex = 1;
            // 
            // pbE_Teacher
            // 
            this.pbE_Teacher.BackgroundImage = global::ZalneRia.Properties.Resources.jiaoshi_off;
            this.pbE_Teacher.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbE_Teacher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbE_Teacher.Location = new System.Drawing.Point(250, 5);
            this.pbE_Teacher.Name = "pbE_Teacher";
            this.pbE_Teacher.Size = new System.Drawing.Size(71, 23);
            this.pbE_Teacher.TabIndex = 4;
            this.pbE_Teacher.TabStop = false;
            this.pbE_Teacher.Click += new System.EventHandler(this.pbE_Teacher_Click);
            this.pbE_Teacher.MouseEnter += new System.EventHandler(this.pbE_Teacher_MouseEnter);
            this.pbE_Teacher.MouseLeave += new System.EventHandler(this.pbE_Teacher_MouseLeave);
            // 
            // pbE_all
            // 
            this.pbE_all.BackgroundImage = global::ZalneRia.Properties.Resources.quanbu_on;
            this.pbE_all.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbE_all.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbE_all.Location = new System.Drawing.Point(5, 5);
            this.pbE_all.Name = "pbE_all";
            this.pbE_all.Size = new System.Drawing.Size(50, 23);
            this.pbE_all.TabIndex = 1;
            this.pbE_all.TabStop = false;
            this.pbE_all.Click += new System.EventHandler(this.pbE_all_Click);
            this.pbE_all.MouseEnter += new System.EventHandler(this.pbE_all_MouseEnter);
            this.pbE_all.MouseLeave += new System.EventHandler(this.pbE_all_MouseLeave);
            // 
            // pbE_Clothbound
            // 
            this.pbE_Clothbound.BackgroundImage = global::ZalneRia.Properties.Resources.jingzhuang_off;
            this.pbE_Clothbound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbE_Clothbound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbE_Clothbound.Location = new System.Drawing.Point(160, 5);
            this.pbE_Clothbound.Name = "pbE_Clothbound";
            this.pbE_Clothbound.Size = new System.Drawing.Size(71, 23);
            this.pbE_Clothbound.TabIndex = 3;
            this.pbE_Clothbound.TabStop = false;
            this.pbE_Clothbound.Click += new System.EventHandler(this.pbE_Clothbound_Click);
            this.pbE_Clothbound.MouseEnter += new System.EventHandler(this.pbE_Clothbound_MouseEnter);
            this.pbE_Clothbound.MouseLeave += new System.EventHandler(this.pbE_Clothbound_MouseLeave);
            // 
            // pbE_Simple
            // 
            this.pbE_Simple.BackgroundImage = global::ZalneRia.Properties.Resources.jianzhuang_off;
            this.pbE_Simple.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbE_Simple.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbE_Simple.Location = new System.Drawing.Point(73, 5);
            this.pbE_Simple.Name = "pbE_Simple";
            this.pbE_Simple.Size = new System.Drawing.Size(71, 23);
            this.pbE_Simple.TabIndex = 2;
            this.pbE_Simple.TabStop = false;
            this.pbE_Simple.Click += new System.EventHandler(this.pbE_Simple_Click);
            this.pbE_Simple.MouseEnter += new System.EventHandler(this.pbE_Simple_MouseEnter);
            this.pbE_Simple.MouseLeave += new System.EventHandler(this.pbE_Simple_MouseLeave);
            // 
            // panelRight
            // 
            this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRight.Controls.Add(this.panelEdition);
            this.panelRight.Controls.Add(this.panelCourse);
            this.panelRight.Location = new System.Drawing.Point(185, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(650, 517);
            this.panelRight.TabIndex = 0;
            // 
            // UserCourseCatalogControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelFormTop);
            this.Controls.Add(this.panelRight);
            this.Name = "UserCourseCatalogControl";
            this.Size = new System.Drawing.Size(835, 517);
            this.Load += new System.EventHandler(this.UserCourseCatalogControl_Load);
            this.panelFormTop.ResumeLayout(false);
            this.panelFormTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelEdition.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbE_Teacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_Clothbound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbE_Simple)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCourse;
        private System.Windows.Forms.Panel panelFormTop;
        private System.Windows.Forms.Label lblChinese;
        private System.Windows.Forms.Label lblMathematics;
        private System.Windows.Forms.Label lblEnglish;
        private System.Windows.Forms.Label lblOlympiad;
        private System.Windows.Forms.Label lblComposition;
        private System.Windows.Forms.Label lblDzg;
        private System.Windows.Forms.Label lblAll;
        private System.Windows.Forms.Panel panelEdition;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.PictureBox pbE_Teacher;
        private System.Windows.Forms.PictureBox pbE_all;
        private System.Windows.Forms.PictureBox pbE_Clothbound;
        private System.Windows.Forms.PictureBox pbE_Simple;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
