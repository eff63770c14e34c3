namespace ZalneRia
{
    partial class FormMessageTo3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnCD1 = new System.Windows.Forms.Button();
            this.btnCD2 = new System.Windows.Forms.Button();
            this.btnCD3 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTitle.Location = new System.Drawing.Point(18, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(160, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "请选择要学习的光盘：";
            // 
            // btnCD1
            // 
            this.btnCD1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnCD1.Location = new System.Drawing.Point(20, 50);
            this.btnCD1.Name = "btnCD1";
            this.btnCD1.Size = new System.Drawing.Size(100, 36);
            this.btnCD1.TabIndex = 1;
            this.btnCD1.Tag = "1";
            this.btnCD1.Text = "CD1";
            this.btnCD1.UseVisualStyleBackColor = true;
            this.btnCD1.Click += new System.EventHandler(this.btnCD_Click);
            // 
            // btnCD2
            // 
            this.btnCD2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnCD2.Location = new System.Drawing.Point(130, 50);
            this.btnCD2.Name = "btnCD2";
            this.btnCD2.Size = new System.Drawing.Size(100, 36);
            this.btnCD2.TabIndex = 2;
            this.btnCD2.Tag = "2";
            this.btnCD2.Text = "CD2";
            this.btnCD2.UseVisualStyleBackColor = true;
            this.btnCD2.Click += new System.EventHandler(this.btnCD_Click);
            // 
            // btnCD3
            // 
            this.btnCD3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnCD3.Location = new System.Drawing.Point(240, 50);
            this.btnCD3.Name = "btnCD3";
            this.btnCD3.Size = new System.Drawing.Size(100, 36);
            this.btnCD3.TabIndex = 3;
            this.btnCD3.Tag = "3";
            this.btnCD3.Text = "CD3";
            this.btnCD3.UseVisualStyleBackColor = true;
            this.btnCD3.Click += new System.EventHandler(this.btnCD_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnCancel.Location = new System.Drawing.Point(240, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormMessageTo3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCD1);
            this.Controls.Add(this.btnCD2);
            this.Controls.Add(this.btnCD3);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessageTo3";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择光盘";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnCD1;
        private System.Windows.Forms.Button btnCD2;
        private System.Windows.Forms.Button btnCD3;
        private System.Windows.Forms.Button btnCancel;
    }
}
