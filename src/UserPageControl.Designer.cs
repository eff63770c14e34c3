namespace ZalneRia
{
    partial class UserPageControl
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
            this.lblChinese = new System.Windows.Forms.Label();
            this.lblShuxue = new System.Windows.Forms.Label();
            this.panelTiles = new System.Windows.Forms.Panel();
            this.pbChinese1a = new System.Windows.Forms.PictureBox();
            this.pbChinese1b = new System.Windows.Forms.PictureBox();
            this.pbChinese2a = new System.Windows.Forms.PictureBox();
            this.pbChinese2b = new System.Windows.Forms.PictureBox();
            this.pbChinese3a = new System.Windows.Forms.PictureBox();
            this.pbChinese3b = new System.Windows.Forms.PictureBox();
            this.pbChinese4a = new System.Windows.Forms.PictureBox();
            this.pbChinese4b = new System.Windows.Forms.PictureBox();
            this.pbChinese5a = new System.Windows.Forms.PictureBox();
            this.pbChinese5b = new System.Windows.Forms.PictureBox();
            this.pbChinese6a = new System.Windows.Forms.PictureBox();
            this.pbChinese6b = new System.Windows.Forms.PictureBox();
            this.panelTiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6b)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChinese
            // 
            this.lblChinese.AutoSize = true;
            this.lblChinese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblChinese.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblChinese.Location = new System.Drawing.Point(20, 10);
            this.lblChinese.Name = "lblChinese";
            this.lblChinese.Size = new System.Drawing.Size(42, 22);
            this.lblChinese.TabIndex = 0;
            this.lblChinese.Text = "语文";
            this.lblChinese.Click += new System.EventHandler(this.lblChinese_Click);
            // 
            // lblShuxue
            // 
            this.lblShuxue.AutoSize = true;
            this.lblShuxue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShuxue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblShuxue.Location = new System.Drawing.Point(80, 10);
            this.lblShuxue.Name = "lblShuxue";
            this.lblShuxue.Size = new System.Drawing.Size(42, 22);
            this.lblShuxue.TabIndex = 1;
            this.lblShuxue.Text = "数学";
            this.lblShuxue.Click += new System.EventHandler(this.lblShuxue_Click);
            // 
            // panelTiles
            // 
            this.panelTiles.Controls.Add(this.pbChinese1a);
            this.panelTiles.Controls.Add(this.pbChinese1b);
            this.panelTiles.Controls.Add(this.pbChinese2a);
            this.panelTiles.Controls.Add(this.pbChinese2b);
            this.panelTiles.Controls.Add(this.pbChinese3a);
            this.panelTiles.Controls.Add(this.pbChinese3b);
            this.panelTiles.Controls.Add(this.pbChinese4a);
            this.panelTiles.Controls.Add(this.pbChinese4b);
            this.panelTiles.Controls.Add(this.pbChinese5a);
            this.panelTiles.Controls.Add(this.pbChinese5b);
            this.panelTiles.Controls.Add(this.pbChinese6a);
            this.panelTiles.Controls.Add(this.pbChinese6b);
            this.panelTiles.Location = new System.Drawing.Point(0, 42);
            this.panelTiles.Name = "panelTiles";
            this.panelTiles.Size = new System.Drawing.Size(698, 450);
            this.panelTiles.TabIndex = 2;
            // 
            // pbChinese1a
            // 
            this.pbChinese1a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese1a.Location = new System.Drawing.Point(0, 0);
            this.pbChinese1a.Name = "pbChinese1a";
            this.pbChinese1a.Size = new System.Drawing.Size(346, 108);
            this.pbChinese1a.TabIndex = 0;
            this.pbChinese1a.TabStop = false;
            this.pbChinese1a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese1a.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese1a.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese1b
            // 
            this.pbChinese1b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese1b.Location = new System.Drawing.Point(352, 0);
            this.pbChinese1b.Name = "pbChinese1b";
            this.pbChinese1b.Size = new System.Drawing.Size(170, 108);
            this.pbChinese1b.TabIndex = 1;
            this.pbChinese1b.TabStop = false;
            this.pbChinese1b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese1b.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese1b.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese2a
            // 
            this.pbChinese2a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese2a.Location = new System.Drawing.Point(528, 0);
            this.pbChinese2a.Name = "pbChinese2a";
            this.pbChinese2a.Size = new System.Drawing.Size(170, 108);
            this.pbChinese2a.TabIndex = 2;
            this.pbChinese2a.TabStop = false;
            this.pbChinese2a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese2a.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese2a.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese2b
            // 
            this.pbChinese2b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese2b.Location = new System.Drawing.Point(0, 114);
            this.pbChinese2b.Name = "pbChinese2b";
            this.pbChinese2b.Size = new System.Drawing.Size(170, 108);
            this.pbChinese2b.TabIndex = 3;
            this.pbChinese2b.TabStop = false;
            this.pbChinese2b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese2b.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese2b.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese3a
            // 
            this.pbChinese3a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese3a.Location = new System.Drawing.Point(176, 114);
            this.pbChinese3a.Name = "pbChinese3a";
            this.pbChinese3a.Size = new System.Drawing.Size(170, 108);
            this.pbChinese3a.TabIndex = 4;
            this.pbChinese3a.TabStop = false;
            this.pbChinese3a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese3a.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese3a.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese3b
            // 
            this.pbChinese3b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese3b.Location = new System.Drawing.Point(352, 114);
            this.pbChinese3b.Name = "pbChinese3b";
            this.pbChinese3b.Size = new System.Drawing.Size(346, 108);
            this.pbChinese3b.TabIndex = 5;
            this.pbChinese3b.TabStop = false;
            this.pbChinese3b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese3b.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese3b.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese4a
            // 
            this.pbChinese4a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese4a.Location = new System.Drawing.Point(0, 228);
            this.pbChinese4a.Name = "pbChinese4a";
            this.pbChinese4a.Size = new System.Drawing.Size(346, 70);
            this.pbChinese4a.TabIndex = 6;
            this.pbChinese4a.TabStop = false;
            this.pbChinese4a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese4a.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese4a.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese4b
            // 
            this.pbChinese4b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese4b.Location = new System.Drawing.Point(0, 304);
            this.pbChinese4b.Name = "pbChinese4b";
            this.pbChinese4b.Size = new System.Drawing.Size(346, 70);
            this.pbChinese4b.TabIndex = 7;
            this.pbChinese4b.TabStop = false;
            this.pbChinese4b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese4b.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese4b.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese5a
            // 
            this.pbChinese5a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese5a.Location = new System.Drawing.Point(0, 380);
            this.pbChinese5a.Name = "pbChinese5a";
            this.pbChinese5a.Size = new System.Drawing.Size(346, 70);
            this.pbChinese5a.TabIndex = 8;
            this.pbChinese5a.TabStop = false;
            this.pbChinese5a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese5a.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese5a.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese5b
            // 
            this.pbChinese5b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese5b.Location = new System.Drawing.Point(352, 228);
            this.pbChinese5b.Name = "pbChinese5b";
            this.pbChinese5b.Size = new System.Drawing.Size(170, 108);
            this.pbChinese5b.TabIndex = 9;
            this.pbChinese5b.TabStop = false;
            this.pbChinese5b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese5b.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese5b.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese6a
            // 
            this.pbChinese6a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese6a.Location = new System.Drawing.Point(528, 228);
            this.pbChinese6a.Name = "pbChinese6a";
            this.pbChinese6a.Size = new System.Drawing.Size(170, 108);
            this.pbChinese6a.TabIndex = 10;
            this.pbChinese6a.TabStop = false;
            this.pbChinese6a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese6a.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese6a.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // pbChinese6b
            // 
            this.pbChinese6b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese6b.Location = new System.Drawing.Point(352, 342);
            this.pbChinese6b.Name = "pbChinese6b";
            this.pbChinese6b.Size = new System.Drawing.Size(346, 108);
            this.pbChinese6b.TabIndex = 11;
            this.pbChinese6b.TabStop = false;
            this.pbChinese6b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese_MouseClick);
            this.pbChinese6b.MouseEnter += new System.EventHandler(this.pbChinese_MouseEnter);
            this.pbChinese6b.MouseLeave += new System.EventHandler(this.pbChinese_MouseLeave);
            // 
            // UserPageControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelTiles);
            this.Controls.Add(this.lblShuxue);
            this.Controls.Add(this.lblChinese);
            this.Name = "UserPageControl";
            this.Size = new System.Drawing.Size(835, 517);
            this.panelTiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6b)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChinese;
        private System.Windows.Forms.Label lblShuxue;
        private System.Windows.Forms.Panel panelTiles;
        private System.Windows.Forms.PictureBox pbChinese1a;
        private System.Windows.Forms.PictureBox pbChinese1b;
        private System.Windows.Forms.PictureBox pbChinese2a;
        private System.Windows.Forms.PictureBox pbChinese2b;
        private System.Windows.Forms.PictureBox pbChinese3a;
        private System.Windows.Forms.PictureBox pbChinese3b;
        private System.Windows.Forms.PictureBox pbChinese4a;
        private System.Windows.Forms.PictureBox pbChinese4b;
        private System.Windows.Forms.PictureBox pbChinese5a;
        private System.Windows.Forms.PictureBox pbChinese5b;
        private System.Windows.Forms.PictureBox pbChinese6a;
        private System.Windows.Forms.PictureBox pbChinese6b;
    }
}
