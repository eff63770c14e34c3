namespace ZalneRia
{
    partial class FormSetUp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.chkMax = new System.Windows.Forms.CheckBox();
            this.chkExitTip = new System.Windows.Forms.CheckBox();
            this.lblClose = new System.Windows.Forms.Label();
            this.rbExit = new System.Windows.Forms.RadioButton();
            this.rbHide = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(30, 20);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(120, 21);
            this.chkUpdate.TabIndex = 0;
            this.chkUpdate.Text = "自动检查更新";
            // 
            // chkMax
            // 
            this.chkMax.AutoSize = true;
            this.chkMax.Location = new System.Drawing.Point(30, 50);
            this.chkMax.Name = "chkMax";
            this.chkMax.Size = new System.Drawing.Size(120, 21);
            this.chkMax.TabIndex = 1;
            this.chkMax.Text = "启动时最大化";
            // 
            // chkExitTip
            // 
            this.chkExitTip.AutoSize = true;
            this.chkExitTip.Location = new System.Drawing.Point(30, 80);
            this.chkExitTip.Name = "chkExitTip";
            this.chkExitTip.Size = new System.Drawing.Size(120, 21);
            this.chkExitTip.TabIndex = 2;
            this.chkExitTip.Text = "关闭时询问";
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.Location = new System.Drawing.Point(28, 115);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(200, 17);
            this.lblClose.TabIndex = 3;
            this.lblClose.Text = "不询问时，点击关闭按钮：";
            // 
            // rbExit
            // 
            this.rbExit.AutoSize = true;
            this.rbExit.Location = new System.Drawing.Point(45, 140);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new System.Drawing.Size(100, 21);
            this.rbExit.TabIndex = 4;
            this.rbExit.Text = "退出程序";
            // 
            // rbHide
            // 
            this.rbHide.AutoSize = true;
            this.rbHide.Location = new System.Drawing.Point(45, 168);
            this.rbHide.Name = "rbHide";
            this.rbHide.Size = new System.Drawing.Size(150, 21);
            this.rbHide.TabIndex = 5;
            this.rbHide.Text = "最小化到系统托盘";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(70, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // FormSetUp
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.chkMax);
            this.Controls.Add(this.chkExitTip);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.rbExit);
            this.Controls.Add(this.rbHide);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetUp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FormSetUp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkUpdate;
        private System.Windows.Forms.CheckBox chkMax;
        private System.Windows.Forms.CheckBox chkExitTip;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.RadioButton rbExit;
        private System.Windows.Forms.RadioButton rbHide;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
