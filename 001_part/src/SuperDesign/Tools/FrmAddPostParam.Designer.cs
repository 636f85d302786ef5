namespace SuperDesign.Tools.API
{
    partial class FrmAddPostParam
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
            this.LvPostData = new BrightIdeasSoftware.ObjectListView();
            this.OlvParamName = new BrightIdeasSoftware.OLVColumn();
            this.OlvTitle = new BrightIdeasSoftware.OLVColumn();
            this.OlvDesc = new BrightIdeasSoftware.OLVColumn();
            this.BtnOK = new galreNo.ButtonEx();
            this.BtnCancel = new galreNo.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.LvPostData)).BeginInit();
            this.SuspendLayout();
            // 
            // LvPostData
            // 
            this.LvPostData.AllColumns.Add(this.OlvParamName);
            this.LvPostData.AllColumns.Add(this.OlvTitle);
            this.LvPostData.AllColumns.Add(this.OlvDesc);
            this.LvPostData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvPostData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OlvParamName,
            this.OlvTitle,
            this.OlvDesc});
            this.LvPostData.Font = new System.Drawing.Font("Consolas", 9F);
            this.LvPostData.FullRowSelect = true;
            this.LvPostData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvPostData.HideSelection = false;
            this.LvPostData.Location = new System.Drawing.Point(12, 12);
            this.LvPostData.MultiSelect = false;
            this.LvPostData.Name = "LvPostData";
            this.LvPostData.RowHeight = 25;
            this.LvPostData.Size = new System.Drawing.Size(460, 280);
            this.LvPostData.TabIndex = 0;
            this.LvPostData.View = System.Windows.Forms.View.Details;
            this.LvPostData.DoubleClick += new System.EventHandler(this.LvPostData_DoubleClick);
            // 
            // OlvParamName
            // 
            this.OlvParamName.Text = "参数名";
            this.OlvParamName.Width = 120;
            // 
            // OlvTitle
            // 
            this.OlvTitle.Text = "标题";
            this.OlvTitle.Width = 120;
            // 
            // OlvDesc
            // 
            this.OlvDesc.Text = "备注";
            this.OlvDesc.Width = 200;
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnOK.Location = new System.Drawing.Point(316, 300);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 30);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnCancel.Location = new System.Drawing.Point(397, 300);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 30);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmAddPostParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 340);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.LvPostData);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddPostParam";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加参数";
            ((System.ComponentModel.ISupportInitialize)(this.LvPostData)).EndInit();
            this.ResumeLayout(false);
        }

        public BrightIdeasSoftware.ObjectListView LvPostData;
        private BrightIdeasSoftware.OLVColumn OlvParamName;
        private BrightIdeasSoftware.OLVColumn OlvTitle;
        private BrightIdeasSoftware.OLVColumn OlvDesc;
        private galreNo.ButtonEx BtnOK;
        private galreNo.ButtonEx BtnCancel;
    }
}
