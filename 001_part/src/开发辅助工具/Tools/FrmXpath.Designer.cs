namespace 开发辅助工具.Tools
{
    partial class FrmXpath
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.TabTxtResult = new System.Windows.Forms.TabPage();
            this.RichXpathOutput = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripRichText1 = new mivoVio.hezuo.ContextMenuStripRichText();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.table1 = new XPTable.Models.Table();
            this.columnModel1 = new XPTable.Models.ColumnModel();
            this.textColumn1 = new XPTable.Models.TextColumn();
            this.textColumn2 = new XPTable.Models.TextColumn();
            this.tableModel1 = new XPTable.Models.TableModel();
            this.ChkOuterHtml = new System.Windows.Forms.CheckBox();
            this.RySearchXpath = new galreNo.rySearch();
            this.label12 = new System.Windows.Forms.Label();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            this.TxtHtmlInput = new galreNo.Controls.RichTextBox2();
            this.tabControl3.SuspendLayout();
            this.TabTxtResult.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.TabTxtResult);
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Location = new System.Drawing.Point(12, 201);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(825, 294);
            this.tabControl3.TabIndex = 13;
            // 
            // TabTxtResult
            // 
            this.TabTxtResult.Controls.Add(this.RichXpathOutput);
            this.TabTxtResult.Name = "TabTxtResult";
            this.TabTxtResult.Padding = new System.Windows.Forms.Padding(3);
            this.TabTxtResult.TabIndex = 0;
            this.TabTxtResult.Text = "普通结果";
            this.TabTxtResult.UseVisualStyleBackColor = true;
            // 
            // RichXpathOutput
            // 
            this.RichXpathOutput.BackColor = System.Drawing.Color.White;
            this.RichXpathOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichXpathOutput.ContextMenuStrip = this.contextMenuStripRichText1;
            this.RichXpathOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichXpathOutput.Name = "RichXpathOutput";
            this.RichXpathOutput.ReadOnly = true;
            this.RichXpathOutput.TabIndex = 4;
            this.RichXpathOutput.Text = "";
            this.RichXpathOutput.WordWrap = false;
            // 
            // contextMenuStripRichText1
            // 
            this.contextMenuStripRichText1.Name = "contextMenuStripRichText1";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.table1);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "列表展示";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // table1
            // 
            this.table1.ColumnModel = this.columnModel1;
            this.table1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table1.FullRowSelect = true;
            this.table1.Name = "table1";
            this.table1.NoItemsText = "当前列表没有任何项";
            this.table1.TabIndex = 0;
            this.table1.TableModel = this.tableModel1;
            this.table1.Text = "table1";
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.textColumn1,
            this.textColumn2});
            // 
            // textColumn1
            // 
            this.textColumn1.Editable = false;
            this.textColumn1.Text = "匹配的内容";
            this.textColumn1.Width = 650;
            // 
            // textColumn2
            // 
            this.textColumn2.Editable = false;
            this.textColumn2.Text = "节点";
            this.textColumn2.Width = 120;
            // 
            // ChkOuterHtml
            // 
            this.ChkOuterHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkOuterHtml.AutoSize = true;
            this.ChkOuterHtml.Location = new System.Drawing.Point(538, 12);
            this.ChkOuterHtml.Name = "ChkOuterHtml";
            this.ChkOuterHtml.TabIndex = 16;
            this.ChkOuterHtml.Text = "显示节点的HTML";
            this.ChkOuterHtml.UseVisualStyleBackColor = true;
            // 
            // RySearchXpath
            // 
            this.RySearchXpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RySearchXpath.EmptyText = "例如 //a[@href]";
            this.RySearchXpath.Location = new System.Drawing.Point(81, 6);
            this.RySearchXpath.Name = "RySearchXpath";
            this.RySearchXpath.Size = new System.Drawing.Size(451, 25);
            this.RySearchXpath.TabIndex = 14;
            this.RySearchXpath.OnSearch += new System.EventHandler(this.RySearchXpath_OnSearch);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 13);
            this.label12.Name = "label12";
            this.label12.TabIndex = 12;
            this.label12.Text = "XPath表达式";
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.SourceContent = this;
            // 
            // TxtHtmlInput
            // 
            this.TxtHtmlInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtHtmlInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtHtmlInput.DetectUrls = false;
            this.TxtHtmlInput.EmptyText = "在此输入HTML文本";
            this.TxtHtmlInput.Font = new System.Drawing.Font("Courier New", 10F);
            this.TxtHtmlInput.Location = new System.Drawing.Point(12, 37);
            this.TxtHtmlInput.Name = "TxtHtmlInput";
            this.TxtHtmlInput.Size = new System.Drawing.Size(825, 158);
            this.TxtHtmlInput.TabIndex = 18;
            this.TxtHtmlInput.Text = "";
            this.TxtHtmlInput.WordWrap = false;
            this.TxtHtmlInput.DoubleClick += new System.EventHandler(this.TxtHtmlInput_DoubleClick);
            // 
            // FrmXpath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 499);
            this.Controls.Add(this.TxtHtmlInput);
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.ChkOuterHtml);
            this.Controls.Add(this.RySearchXpath);
            this.Controls.Add(this.label12);
            this.Name = "FrmXpath";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "XPath查询";
            this.tabControl3.ResumeLayout(false);
            this.TabTxtResult.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage TabTxtResult;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.CheckBox ChkOuterHtml;
        private galreNo.rySearch RySearchXpath;
        private System.Windows.Forms.Label label12;
        private XPTable.Models.ColumnModel columnModel1;
        private XPTable.Models.TextColumn textColumn1;
        private XPTable.Models.TextColumn textColumn2;
        private mivoVio.hezuo.ContextMenuStripRichText contextMenuStripRichText1;
        private System.Windows.Forms.RichTextBox RichXpathOutput;
        private renteLix.Model.MenuRight menuRight1;
        private galreNo.Controls.RichTextBox2 TxtHtmlInput;
        private XPTable.Models.Table table1;
        private XPTable.Models.TableModel tableModel1;
    }
}
