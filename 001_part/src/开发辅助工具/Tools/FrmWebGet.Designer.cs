namespace 开发辅助工具.Tools
{
    partial class FrmWebGet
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtUrl = new galreNo.TextBoxEx2();
            this.CbbMethod = new galreNo.RyComboBox();
            this.BtnSend = new galreNo.ButtonEx();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtPostdata = new galreNo.TextBoxEx2();
            this.BtnAPIEditor = new galreNo.ButtonEx();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtCookie = new galreNo.TextBoxEx2();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtReferer = new galreNo.TextBoxEx2();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtContentType = new galreNo.TextBoxEx2();
            this.label6 = new System.Windows.Forms.Label();
            this.CbbEncoding = new galreNo.RyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TxtHeader = new galreNo.Controls.RichTextBox2();
            this.label8 = new System.Windows.Forms.Label();
            this.RichResponse = new galreNo.Controls.RichTextBox2();
            this.table1 = new XPTable.Models.Table();
            this.columnModel1 = new XPTable.Models.ColumnModel();
            this.textColumn1 = new XPTable.Models.TextColumn();
            this.textColumn2 = new XPTable.Models.TextColumn();
            this.textColumn3 = new XPTable.Models.TextColumn();
            this.tableModel1 = new XPTable.Models.TableModel();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Text = "网址";
            // 
            // TxtUrl
            // 
            this.TxtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtUrl.EmptyText = "请输入网址";
            this.TxtUrl.Location = new System.Drawing.Point(70, 10);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Size = new System.Drawing.Size(350, 27);
            this.TxtUrl.TabIndex = 1;
            // 
            // CbbMethod
            // 
            this.CbbMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbMethod.FormattingEnabled = true;
            this.CbbMethod.Items.AddRange(new object[] {
            "GET",
            "POST"});
            this.CbbMethod.Location = new System.Drawing.Point(426, 13);
            this.CbbMethod.Name = "CbbMethod";
            this.CbbMethod.Size = new System.Drawing.Size(70, 22);
            this.CbbMethod.TabIndex = 2;
            this.CbbMethod.SelectedIndexChanged += new System.EventHandler(this.CbbMethod_SelectedIndexChanged);
            // 
            // BtnSend
            // 
            this.BtnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSend.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnSend.Location = new System.Drawing.Point(502, 9);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(85, 29);
            this.BtnSend.TabIndex = 3;
            this.BtnSend.Text = "发送";
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 47);
            this.label2.Name = "label2";
            this.label2.Text = "POST数据";
            // 
            // TxtPostdata
            // 
            this.TxtPostdata.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPostdata.EmptyText = "POST时提交的数据,如 name=abc";
            this.TxtPostdata.Location = new System.Drawing.Point(70, 43);
            this.TxtPostdata.Name = "TxtPostdata";
            this.TxtPostdata.Size = new System.Drawing.Size(426, 27);
            this.TxtPostdata.TabIndex = 5;
            // 
            // BtnAPIEditor
            // 
            this.BtnAPIEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAPIEditor.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnAPIEditor.Location = new System.Drawing.Point(502, 42);
            this.BtnAPIEditor.Name = "BtnAPIEditor";
            this.BtnAPIEditor.Size = new System.Drawing.Size(85, 29);
            this.BtnAPIEditor.TabIndex = 6;
            this.BtnAPIEditor.Text = "编辑参数";
            this.BtnAPIEditor.Click += new System.EventHandler(this.BtnAPIEditor_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 80);
            this.label3.Name = "label3";
            this.label3.Text = "Cookie";
            // 
            // TxtCookie
            // 
            this.TxtCookie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCookie.EmptyText = "";
            this.TxtCookie.Location = new System.Drawing.Point(70, 76);
            this.TxtCookie.Name = "TxtCookie";
            this.TxtCookie.Size = new System.Drawing.Size(517, 27);
            this.TxtCookie.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 113);
            this.label4.Name = "label4";
            this.label4.Text = "Referer";
            // 
            // TxtReferer
            // 
            this.TxtReferer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtReferer.EmptyText = "";
            this.TxtReferer.Location = new System.Drawing.Point(70, 109);
            this.TxtReferer.Name = "TxtReferer";
            this.TxtReferer.Size = new System.Drawing.Size(517, 27);
            this.TxtReferer.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 146);
            this.label5.Name = "label5";
            this.label5.Text = "内容类型";
            // 
            // TxtContentType
            // 
            this.TxtContentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtContentType.EmptyText = "";
            this.TxtContentType.Location = new System.Drawing.Point(70, 142);
            this.TxtContentType.Name = "TxtContentType";
            this.TxtContentType.Size = new System.Drawing.Size(300, 27);
            this.TxtContentType.TabIndex = 12;
            this.TxtContentType.Text = "application/x-www-form-urlencoded";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(384, 146);
            this.label6.Name = "label6";
            this.label6.Text = "编码";
            // 
            // CbbEncoding
            // 
            this.CbbEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.CbbEncoding.FormattingEnabled = true;
            this.CbbEncoding.Items.AddRange(new object[] {
            "utf-8",
            "gbk",
            "gb2312",
            "big5",
            "ascii"});
            this.CbbEncoding.Location = new System.Drawing.Point(426, 145);
            this.CbbEncoding.Name = "CbbEncoding";
            this.CbbEncoding.Size = new System.Drawing.Size(161, 22);
            this.CbbEncoding.TabIndex = 14;
            this.CbbEncoding.Text = "utf-8";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 178);
            this.label7.Name = "label7";
            this.label7.Text = "请求头";
            // 
            // TxtHeader
            // 
            this.TxtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtHeader.DetectUrls = false;
            this.TxtHeader.EmptyText = "每行一个,如 User-Agent: Mozilla/5.0";
            this.TxtHeader.Font = new System.Drawing.Font("Courier New", 10F);
            this.TxtHeader.Location = new System.Drawing.Point(70, 175);
            this.TxtHeader.Name = "TxtHeader";
            this.TxtHeader.Size = new System.Drawing.Size(517, 60);
            this.TxtHeader.TabIndex = 16;
            this.TxtHeader.Text = "";
            this.TxtHeader.WordWrap = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 246);
            this.label8.Name = "label8";
            this.label8.Text = "返回内容";
            // 
            // RichResponse
            // 
            this.RichResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RichResponse.BackColor = System.Drawing.Color.White;
            this.RichResponse.DetectUrls = false;
            this.RichResponse.EmptyText = "";
            this.RichResponse.Font = new System.Drawing.Font("Courier New", 10F);
            this.RichResponse.Location = new System.Drawing.Point(70, 243);
            this.RichResponse.Name = "RichResponse";
            this.RichResponse.ReadOnly = true;
            this.RichResponse.Size = new System.Drawing.Size(517, 307);
            this.RichResponse.TabIndex = 18;
            this.RichResponse.Text = "";
            this.RichResponse.WordWrap = false;
            // 
            // table1
            // 
            this.table1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.table1.ColumnModel = this.columnModel1;
            this.table1.EnableToolTips = true;
            this.table1.FullRowSelect = true;
            this.table1.Location = new System.Drawing.Point(598, 10);
            this.table1.Name = "table1";
            this.table1.NoItemsText = "还没有请求记录";
            this.table1.Size = new System.Drawing.Size(290, 540);
            this.table1.TabIndex = 19;
            this.table1.TableModel = this.tableModel1;
            this.table1.Text = "table1";
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.textColumn1,
            this.textColumn2,
            this.textColumn3});
            // 
            // textColumn1
            // 
            this.textColumn1.Editable = false;
            this.textColumn1.Tag = null;
            this.textColumn1.Text = "请求历史";
            this.textColumn1.Width = 180;
            // 
            // textColumn2
            // 
            this.textColumn2.Editable = false;
            this.textColumn2.Tag = null;
            this.textColumn2.Text = "方式";
            this.textColumn2.Width = 45;
            // 
            // textColumn3
            // 
            this.textColumn3.Editable = false;
            this.textColumn3.Tag = null;
            this.textColumn3.Text = "次数";
            this.textColumn3.Width = 45;
            // 
            // tableModel1
            // 
            this.tableModel1.SelectionChanged += new XPTable.Events.SelectionEventHandler(this.TableModel1_SelectionChanged);
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.Size = new System.Drawing.Size(185, 70);
            this.menuRight1.SourceContent = this;
            // 
            // FrmWebGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.table1);
            this.Controls.Add(this.RichResponse);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TxtHeader);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CbbEncoding);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtContentType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TxtReferer);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TxtCookie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnAPIEditor);
            this.Controls.Add(this.TxtPostdata);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnSend);
            this.Controls.Add(this.CbbMethod);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.label1);
            this.Name = "FrmWebGet";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "网页请求";
            this.Load += new System.EventHandler(this.FrmWebGet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private galreNo.TextBoxEx2 TxtUrl;
        private galreNo.RyComboBox CbbMethod;
        private galreNo.ButtonEx BtnSend;
        private System.Windows.Forms.Label label2;
        private galreNo.TextBoxEx2 TxtPostdata;
        private galreNo.ButtonEx BtnAPIEditor;
        private System.Windows.Forms.Label label3;
        private galreNo.TextBoxEx2 TxtCookie;
        private System.Windows.Forms.Label label4;
        private galreNo.TextBoxEx2 TxtReferer;
        private System.Windows.Forms.Label label5;
        private galreNo.TextBoxEx2 TxtContentType;
        private System.Windows.Forms.Label label6;
        private galreNo.RyComboBox CbbEncoding;
        private System.Windows.Forms.Label label7;
        private galreNo.Controls.RichTextBox2 TxtHeader;
        private System.Windows.Forms.Label label8;
        private galreNo.Controls.RichTextBox2 RichResponse;
        private XPTable.Models.Table table1;
        private XPTable.Models.ColumnModel columnModel1;
        private XPTable.Models.TextColumn textColumn1;
        private XPTable.Models.TextColumn textColumn2;
        private XPTable.Models.TextColumn textColumn3;
        private XPTable.Models.TableModel tableModel1;
        private renteLix.Model.MenuRight menuRight1;
    }
}
