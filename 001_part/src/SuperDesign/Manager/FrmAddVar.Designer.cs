namespace SuperDesign.Manager
{
    partial class FrmAddVar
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
            this.TxtVarName = new galreNo.TextBoxEx2();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtVarValue = new galreNo.TextBoxEx2();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtDes = new galreNo.TextBoxEx2();
            this.BtnOK = new galreNo.ButtonEx();
            this.BtnCancel = new galreNo.ButtonEx();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "变量名";
            // 
            // TxtVarName
            // 
            this.TxtVarName.EmptyText = "请输入变量名";
            this.TxtVarName.Location = new System.Drawing.Point(65, 10);
            this.TxtVarName.Name = "TxtVarName";
            this.TxtVarName.Size = new System.Drawing.Size(360, 27);
            this.TxtVarName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "变量值";
            // 
            // TxtVarValue
            // 
            this.TxtVarValue.EmptyText = "请输入变量值";
            this.TxtVarValue.Location = new System.Drawing.Point(65, 43);
            this.TxtVarValue.Name = "TxtVarValue";
            this.TxtVarValue.Size = new System.Drawing.Size(360, 27);
            this.TxtVarValue.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 83);
            this.label3.Name = "label3";
            this.label3.Text = "说明";
            // 
            // TxtDes
            // 
            this.TxtDes.EmptyText = "";
            this.TxtDes.Location = new System.Drawing.Point(65, 76);
            this.TxtDes.Name = "TxtDes";
            this.TxtDes.Size = new System.Drawing.Size(360, 27);
            this.TxtDes.TabIndex = 2;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(269, 115);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 30);
            this.BtnOK.TabIndex = 3;
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(350, 115);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 30);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmAddVar
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(437, 157);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TxtVarName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtVarValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtDes);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.BtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddVar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加变量";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private galreNo.TextBoxEx2 TxtVarName;
        private System.Windows.Forms.Label label2;
        private galreNo.TextBoxEx2 TxtVarValue;
        private System.Windows.Forms.Label label3;
        private galreNo.TextBoxEx2 TxtDes;
        private galreNo.ButtonEx BtnOK;
        private galreNo.ButtonEx BtnCancel;
    }
}
