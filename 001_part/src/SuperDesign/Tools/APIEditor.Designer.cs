namespace SuperDesign.Tools
{
    partial class APIEditor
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
            this.label1 = new System.Windows.Forms.Label();
            this.TxtUrl = new galreNo.TextBoxEx2();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtName = new galreNo.TextBoxEx2();
            this.label3 = new System.Windows.Forms.Label();
            this.LvPostData = new BrightIdeasSoftware.ObjectListView();
            this.OlvParamName = new BrightIdeasSoftware.OLVColumn();
            this.OlvTitle = new BrightIdeasSoftware.OLVColumn();
            this.OlvParamValue = new BrightIdeasSoftware.OLVColumn();
            this.OlvDesc = new BrightIdeasSoftware.OLVColumn();
            this.BtnCancel = new galreNo.ButtonEx();
            this.BtnOK = new galreNo.ButtonEx();
            this.BtnAddPost = new galreNo.ButtonEx();
            this.BtnDelPost = new galreNo.ButtonEx();
            this.TxtAPIName = new galreNo.TextBoxEx2();
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置时间戳ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.LvPostData)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Url";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TxtUrl.EmptyText = "";
            this.TxtUrl.Location = new System.Drawing.Point(41, 40);
            this.TxtUrl.MaxLength = 999999999;
            this.TxtUrl.Multiline = false;
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.OnlyNumeric = false;
            this.TxtUrl.PasswordChar = '\0';
            this.TxtUrl.ReadOnly = true;
            this.TxtUrl.SelectedText = "";
            this.TxtUrl.SelectionLength = 0;
            this.TxtUrl.SelectionStart = 0;
            this.TxtUrl.Size = new System.Drawing.Size(641, 27);
            this.TxtUrl.TabIndex = 1;
            this.TxtUrl.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtUrl.ToolTip = "";
            this.TxtUrl.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "名称";
            // 
            // TxtName
            // 
            this.TxtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtName.BackColor = System.Drawing.Color.White;
            this.TxtName.EmptyText = "请输入名称";
            this.TxtName.Location = new System.Drawing.Point(41, 7);
            this.TxtName.MaxLength = 999999999;
            this.TxtName.Multiline = false;
            this.TxtName.Name = "TxtName";
            this.TxtName.OnlyNumeric = false;
            this.TxtName.PasswordChar = '\0';
            this.TxtName.ReadOnly = false;
            this.TxtName.SelectedText = "";
            this.TxtName.SelectionLength = 0;
            this.TxtName.SelectionStart = 0;
            this.TxtName.Size = new System.Drawing.Size(341, 27);
            this.TxtName.TabIndex = 0;
            this.TxtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtName.ToolTip = "";
            this.TxtName.WordWrap = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "参数";
            // 
            // LvPostData
            // 
            this.LvPostData.AllColumns.Add(this.OlvParamName);
            this.LvPostData.AllColumns.Add(this.OlvTitle);
            this.LvPostData.AllColumns.Add(this.OlvParamValue);
            this.LvPostData.AllColumns.Add(this.OlvDesc);
            this.LvPostData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LvPostData.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.LvPostData.CellEditUseWholeCell = false;
            this.LvPostData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OlvParamName,
            this.OlvTitle,
            this.OlvParamValue,
            this.OlvDesc});
            this.LvPostData.ContextMenuStrip = this.contextMenuStrip1;
            this.LvPostData.Cursor = System.Windows.Forms.Cursors.Default;
            this.LvPostData.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LvPostData.FullRowSelect = true;
            this.LvPostData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvPostData.HideSelection = false;
            this.LvPostData.Location = new System.Drawing.Point(41, 92);
            this.LvPostData.Name = "LvPostData";
            this.LvPostData.RowHeight = 25;
            this.LvPostData.Size = new System.Drawing.Size(642, 409);
            this.LvPostData.TabIndex = 5;
            this.LvPostData.UseCellFormatEvents = true;
            this.LvPostData.UseCompatibleStateImageBehavior = false;
            this.LvPostData.View = System.Windows.Forms.View.Details;
            this.LvPostData.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.LvPostData_CellEditFinishing);
            // 
            // OlvParamName
            // 
            this.OlvParamName.Text = "参数名";
            this.OlvParamName.Width = 100;
            // 
            // OlvTitle
            // 
            this.OlvTitle.IsEditable = true;
            this.OlvTitle.Text = "标题";
            this.OlvTitle.Width = 100;
            // 
            // OlvParamValue
            // 
            this.OlvParamValue.IsEditable = true;
            this.OlvParamValue.Text = "参数值";
            this.OlvParamValue.Width = 200;
            // 
            // OlvDesc
            // 
            this.OlvDesc.IsEditable = true;
            this.OlvDesc.Text = "备注";
            this.OlvDesc.Width = 200;
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnCancel.Location = new System.Drawing.Point(607, 509);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 30);
            this.BtnCancel.TabIndex = 7;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnOK.Location = new System.Drawing.Point(526, 509);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 30);
            this.BtnOK.TabIndex = 6;
            this.BtnOK.Text = "确定";
            this.BtnOK.UseVisualStyleBackColor = true;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnAddPost
            // 
            this.BtnAddPost.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnAddPost.Location = new System.Drawing.Point(41, 68);
            this.BtnAddPost.Name = "BtnAddPost";
            this.BtnAddPost.Size = new System.Drawing.Size(30, 23);
            this.BtnAddPost.TabIndex = 8;
            this.BtnAddPost.Text = "+";
            this.BtnAddPost.UseVisualStyleBackColor = true;
            this.BtnAddPost.Click += new System.EventHandler(this.BtnAddPost_Click);
            // 
            // BtnDelPost
            // 
            this.BtnDelPost.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnDelPost.Location = new System.Drawing.Point(77, 68);
            this.BtnDelPost.Name = "BtnDelPost";
            this.BtnDelPost.Size = new System.Drawing.Size(30, 23);
            this.BtnDelPost.TabIndex = 9;
            this.BtnDelPost.Text = "-";
            this.BtnDelPost.UseVisualStyleBackColor = true;
            this.BtnDelPost.Click += new System.EventHandler(this.BtnDelPost_Click);
            // 
            // TxtAPIName
            // 
            this.TxtAPIName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtAPIName.BackColor = System.Drawing.Color.White;
            this.TxtAPIName.EmptyText = "请输入API名称";
            this.TxtAPIName.Location = new System.Drawing.Point(437, 7);
            this.TxtAPIName.MaxLength = 999999999;
            this.TxtAPIName.Multiline = false;
            this.TxtAPIName.Name = "TxtAPIName";
            this.TxtAPIName.OnlyNumeric = false;
            this.TxtAPIName.PasswordChar = '\0';
            this.TxtAPIName.ReadOnly = false;
            this.TxtAPIName.SelectedText = "";
            this.TxtAPIName.SelectionLength = 0;
            this.TxtAPIName.SelectionStart = 0;
            this.TxtAPIName.Size = new System.Drawing.Size(245, 27);
            this.TxtAPIName.TabIndex = 11;
            this.TxtAPIName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtAPIName.ToolTip = "";
            this.TxtAPIName.WordWrap = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(384, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "API名称";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加参数ToolStripMenuItem,
            this.删除参数ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.设置时间戳ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 98);
            // 
            // 添加参数ToolStripMenuItem
            // 
            this.添加参数ToolStripMenuItem.Name = "添加参数ToolStripMenuItem";
            this.添加参数ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.添加参数ToolStripMenuItem.Text = "添加参数";
            this.添加参数ToolStripMenuItem.Click += new System.EventHandler(this.添加参数ToolStripMenuItem_Click);
            // 
            // 删除参数ToolStripMenuItem
            // 
            this.删除参数ToolStripMenuItem.Name = "删除参数ToolStripMenuItem";
            this.删除参数ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.删除参数ToolStripMenuItem.Text = "删除参数";
            this.删除参数ToolStripMenuItem.Click += new System.EventHandler(this.删除参数ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // 设置时间戳ToolStripMenuItem
            // 
            this.设置时间戳ToolStripMenuItem.Name = "设置时间戳ToolStripMenuItem";
            this.设置时间戳ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.设置时间戳ToolStripMenuItem.Text = "设置时间戳";
            this.设置时间戳ToolStripMenuItem.Click += new System.EventHandler(this.设置时间戳ToolStripMenuItem_Click);
            // 
            // APIEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 549);
            this.Controls.Add(this.TxtAPIName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.BtnDelPost);
            this.Controls.Add(this.BtnAddPost);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.LvPostData);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.label1);
            this.Name = "APIEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "API编辑器";
            this.Load += new System.EventHandler(this.APIEditor_Load);
            this.Shown += new System.EventHandler(this.APIEditor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.LvPostData)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private galreNo.TextBoxEx2 TxtUrl;
        private System.Windows.Forms.Label label2;
        private galreNo.TextBoxEx2 TxtName;
        private System.Windows.Forms.Label label3;
        private BrightIdeasSoftware.ObjectListView LvPostData;
        private BrightIdeasSoftware.OLVColumn OlvParamName;
        private BrightIdeasSoftware.OLVColumn OlvTitle;
        private BrightIdeasSoftware.OLVColumn OlvParamValue;
        private BrightIdeasSoftware.OLVColumn OlvDesc;
        private galreNo.ButtonEx BtnCancel;
        private galreNo.ButtonEx BtnOK;
        private galreNo.ButtonEx BtnAddPost;
        private galreNo.ButtonEx BtnDelPost;
        private galreNo.TextBoxEx2 TxtAPIName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 设置时间戳ToolStripMenuItem;
    }
}
