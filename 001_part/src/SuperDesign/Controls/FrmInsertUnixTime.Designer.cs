namespace SuperDesign.Controls
{
    partial class FrmInsertUnixTime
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
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerEX1 = new galreNo.DateTimePickerEX();
            this.BtnOK = new galreNo.ButtonEx();
            this.BtnCancel = new galreNo.ButtonEx();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Text = "时间";
            // 
            // dateTimePickerEX1
            // 
            this.dateTimePickerEX1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePickerEX1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEX1.Location = new System.Drawing.Point(53, 14);
            this.dateTimePickerEX1.Name = "dateTimePickerEX1";
            this.dateTimePickerEX1.Size = new System.Drawing.Size(200, 21);
            this.dateTimePickerEX1.TabIndex = 0;
            // 
            // BtnOK
            // 
            this.BtnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnOK.Location = new System.Drawing.Point(97, 50);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 30);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnCancel.Location = new System.Drawing.Point(178, 50);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 30);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmInsertUnixTime
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(267, 92);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.dateTimePickerEX1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInsertUnixTime";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置时间戳";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public galreNo.DateTimePickerEX dateTimePickerEX1;
        private galreNo.ButtonEx BtnOK;
        private galreNo.ButtonEx BtnCancel;
    }
}
