namespace ZalneRia.LoginControl
{
    partial class UserScoreListControl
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
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.lblScoreNum = new System.Windows.Forms.Label();
            this.panelScoreList = new System.Windows.Forms.Panel();
            this.panelScroll.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelScroll
            // 
            this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScroll.Controls.Add(this.panelList);
            this.panelScroll.Location = new System.Drawing.Point(0, 0);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(630, 477);
            this.panelScroll.TabIndex = 1;
            // 
            // panelList
            // 
            this.panelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelList.Controls.Add(this.panelBack);
            this.panelList.Controls.Add(this.panelScoreList);
            this.panelList.Location = new System.Drawing.Point(0, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(630, 477);
            this.panelList.TabIndex = 0;
            this.panelList.MouseEnter += new System.EventHandler(this.panelList_MouseEnter);
            // 
            // panelBack
            // 
            this.panelBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBack.BackgroundImage = global::ZalneRia.Properties.Resources.scoreback;
            this.panelBack.Controls.Add(this.lblScoreNum);
            this.panelBack.Location = new System.Drawing.Point(10, 7);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(619, 132);
            this.panelBack.TabIndex = 1;
            this.panelBack.MouseEnter += new System.EventHandler(this.panelBack_MouseEnter);
            // 
            // lblScoreNum
            // 
            this.lblScoreNum.AutoSize = true;
            this.lblScoreNum.BackColor = System.Drawing.Color.Transparent;
            this.lblScoreNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblScoreNum.ForeColor = System.Drawing.Color.FromArgb(246, 133, 27);
            this.lblScoreNum.Location = new System.Drawing.Point(301, -1);
            this.lblScoreNum.Name = "lblScoreNum";
            this.lblScoreNum.Size = new System.Drawing.Size(24, 26);
            this.lblScoreNum.TabIndex = 0;
            this.lblScoreNum.Text = "0";
            // 
            // panelScoreList
            // 
            this.panelScoreList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScoreList.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.panelScoreList.Location = new System.Drawing.Point(10, 139);
            this.panelScoreList.Name = "panelScoreList";
            this.panelScoreList.Size = new System.Drawing.Size(619, 336);
            this.panelScoreList.TabIndex = 0;
            this.panelScoreList.MouseEnter += new System.EventHandler(this.panelScoreList_MouseEnter);
            // 
            // UserScoreListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelScroll);
            this.Name = "UserScoreListControl";
            this.Size = new System.Drawing.Size(630, 477);
            this.Load += new System.EventHandler(this.UserScoreListControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserScoreListControl_MouseEnter);
            this.panelScroll.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.panelBack.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelScore;
        private System.Windows.Forms.Label lblUname;
        private System.Windows.Forms.Label lblUrole;
        private System.Windows.Forms.Label lblUmsg;
        private System.Windows.Forms.Label lblUnum;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Label lblScoreNum;
        private System.Windows.Forms.Panel panelScoreList;
    }
}
