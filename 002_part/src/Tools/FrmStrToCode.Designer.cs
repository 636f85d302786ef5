namespace 开发辅助工具.Tools
{
    partial class FrmStrToCode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStrToCode));
            this.TxtFromCode = new galreNo.TextBoxEx2();
            this.RbStrToC = new System.Windows.Forms.RadioButton();
            this.RbStrToJS = new System.Windows.Forms.RadioButton();
            this.RbStrToQuickJS = new System.Windows.Forms.RadioButton();
            this.textEditorControl1 = new ICSharpCode.TextEditor.TextEditorControl();
            this.contextMenuStripHighlightText1 = new mivoVio.hezuo.ContextMenuStripHighlightText();
            this.RbStrToASP = new System.Windows.Forms.RadioButton();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            this.SuspendLayout();
            // 
            // TxtFromCode
            // 
            this.TxtFromCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFromCode.BackColor = System.Drawing.Color.White;
            this.TxtFromCode.EmptyText = "请填写待转换的内容";
            this.TxtFromCode.Location = new System.Drawing.Point(12, 12);
            this.TxtFromCode.MaxLength = 999999999;
            this.TxtFromCode.Multiline = true;
            this.TxtFromCode.Name = "TxtFromCode";
            this.TxtFromCode.OnlyNumeric = false;
            this.TxtFromCode.PasswordChar = '\0';
            this.TxtFromCode.ReadOnly = false;
            this.TxtFromCode.SelectedText = "";
            this.TxtFromCode.SelectionLength = 0;
            this.TxtFromCode.SelectionStart = 0;
            this.TxtFromCode.Size = new System.Drawing.Size(812, 198);
            this.TxtFromCode.TabIndex = 14;
            this.TxtFromCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtFromCode.ToolTip = "";
            this.TxtFromCode.TextChanged2 += new System.EventHandler(this.TxtFromCode_TextChanged2);
            this.TxtFromCode.DoubleClick += new System.EventHandler(this.TxtFromCode_DoubleClick);
            // 
            // RbStrToC
            // 
            this.RbStrToC.AutoSize = true;
            this.RbStrToC.Checked = true;
            this.RbStrToC.Location = new System.Drawing.Point(12, 216);
            this.RbStrToC.Name = "RbStrToC";
            this.RbStrToC.Size = new System.Drawing.Size(107, 16);
            this.RbStrToC.TabIndex = 16;
            this.RbStrToC.TabStop = true;
            this.RbStrToC.Text = "字符串转C#代码";
            this.RbStrToC.UseVisualStyleBackColor = true;
            this.RbStrToC.CheckedChanged += new System.EventHandler(this.RbStrToC_CheckedChanged);
            // 
            // RbStrToJS
            // 
            this.RbStrToJS.AutoSize = true;
            this.RbStrToJS.Location = new System.Drawing.Point(158, 216);
            this.RbStrToJS.Name = "RbStrToJS";
            this.RbStrToJS.Size = new System.Drawing.Size(107, 16);
            this.RbStrToJS.TabIndex = 17;
            this.RbStrToJS.Text = "字符串转JS代码";
            this.RbStrToJS.UseVisualStyleBackColor = true;
            this.RbStrToJS.CheckedChanged += new System.EventHandler(this.RbStrToJS_CheckedChanged);
            // 
            // RbStrToQuickJS
            // 
            this.RbStrToQuickJS.AutoSize = true;
            this.RbStrToQuickJS.Location = new System.Drawing.Point(306, 216);
            this.RbStrToQuickJS.Name = "RbStrToQuickJS";
            this.RbStrToQuickJS.Size = new System.Drawing.Size(131, 16);
            this.RbStrToQuickJS.TabIndex = 18;
            this.RbStrToQuickJS.Text = "字符串转极速JS代码";
            this.RbStrToQuickJS.UseVisualStyleBackColor = true;
            this.RbStrToQuickJS.CheckedChanged += new System.EventHandler(this.RbStrToQuickJS_CheckedChanged);
            // 
            // textEditorControl1
            // 
            this.textEditorControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditorControl1.ContextMenuStrip = this.contextMenuStripHighlightText1;
            this.textEditorControl1.IsReadOnly = false;
            this.textEditorControl1.Location = new System.Drawing.Point(12, 238);
            this.textEditorControl1.Name = "textEditorControl1";
            this.textEditorControl1.Size = new System.Drawing.Size(812, 245);
            this.textEditorControl1.TabIndex = 19;
            // 
            // contextMenuStripHighlightText1
            // 
            this.contextMenuStripHighlightText1.Name = "contextMenuStripHighlightText1";
            this.contextMenuStripHighlightText1.Size = new System.Drawing.Size(101, 186);
            // 
            // RbStrToASP
            // 
            this.RbStrToASP.AutoSize = true;
            this.RbStrToASP.Location = new System.Drawing.Point(477, 216);
            this.RbStrToASP.Name = "RbStrToASP";
            this.RbStrToASP.Size = new System.Drawing.Size(113, 16);
            this.RbStrToASP.TabIndex = 21;
            this.RbStrToASP.Text = "字符串转Asp代码";
            this.RbStrToASP.UseVisualStyleBackColor = true;
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.Size = new System.Drawing.Size(173, 48);
            this.menuRight1.SourceContent = this;
            // 
            // FrmStrToCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 495);
            this.Controls.Add(this.RbStrToASP);
            this.Controls.Add(this.textEditorControl1);
            this.Controls.Add(this.RbStrToQuickJS);
            this.Controls.Add(this.RbStrToJS);
            this.Controls.Add(this.RbStrToC);
            this.Controls.Add(this.TxtFromCode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStrToCode";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "字符串转代码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private galreNo.TextBoxEx2 TxtFromCode;
        private System.Windows.Forms.RadioButton RbStrToC;
        private System.Windows.Forms.RadioButton RbStrToJS;
        private System.Windows.Forms.RadioButton RbStrToQuickJS;
        private ICSharpCode.TextEditor.TextEditorControl textEditorControl1;
        private mivoVio.hezuo.ContextMenuStripHighlightText contextMenuStripHighlightText1;
        private System.Windows.Forms.RadioButton RbStrToASP;
        private renteLix.Model.MenuRight menuRight1;
    }
}
