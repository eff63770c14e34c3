namespace ZalneRia
{
    partial class UserHelpControl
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
            this.lblUse = new System.Windows.Forms.Label();
            this.lblFaq = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblUse.Location = new System.Drawing.Point(20, 20);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(74, 22);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "使用说明";
            this.lblUse.Click += new System.EventHandler(this.lblUse_Click);
            // 
            // lblFaq
            // 
            this.lblFaq.AutoSize = true;
            this.lblFaq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFaq.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblFaq.Location = new System.Drawing.Point(20, 60);
            this.lblFaq.Name = "lblFaq";
            this.lblFaq.Size = new System.Drawing.Size(74, 22);
            this.lblFaq.TabIndex = 1;
            this.lblFaq.Text = "常见问题";
            this.lblFaq.Click += new System.EventHandler(this.lblFaq_Click);
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblText.Location = new System.Drawing.Point(140, 20);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(675, 477);
            this.lblText.TabIndex = 2;
            // 
            // UserHelpControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblFaq);
            this.Controls.Add(this.lblUse);
            this.Name = "UserHelpControl";
            this.Size = new System.Drawing.Size(835, 517);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUse;
        private System.Windows.Forms.Label lblFaq;
        private System.Windows.Forms.Label lblText;
    }
}
