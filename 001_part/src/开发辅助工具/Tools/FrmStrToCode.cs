/*
 * Turns the text typed in TxtFromCode into source code that rebuilds that text, and shows the
 * result in a read-only highlighting editor. The output can be C#, JavaScript, JavaScript wrapped
 * in an HTML script block, or VBScript-style ASP. Convert is the single path: it reads the input
 * box and whichever radio button is checked, builds the code, and hands it to highlightEditor1
 * with a language name. Editing the input re-runs it, as do the radio buttons' CheckedChanged
 * handlers wired in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using 开发辅助工具.Controls;

namespace 开发辅助工具.Tools
{
    public class FrmStrToCode : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 初始化
        public FrmStrToCode()
        {
            InitializeComponent();
            // The editor only shows generated output, so it is made read-only and its content is
            // only ever replaced by Convert.
            highlightEditor1.ReadOnly = true;
        }
        #endregion

        #region 转换
        /// <summary>
        /// Escapes backslashes before quotes, since escaping them afterwards would double the
        /// backslashes just added in front of quotes. It then folds \r\n to \n so each line break
        /// splits exactly once. For the input a"b, a newline and c, the C# branch yields
        /// sb.Append("a\"b"); and sb.Append("c"); on separate lines, and the line break itself is
        /// dropped from the rebuilt string. If no button is checked, the editor gets empty text and
        /// an empty format.
        /// </summary>
        private void Convert()
        {
            StringBuilder str = new StringBuilder();
            string format = "";
            if (RbStrToC.Checked)
            {
                str.Append(" StringBuilder sb = new StringBuilder();\r\n");
                str.Append(" sb.Append(\"" + TxtFromCode.Text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", "\");\r\n sb.Append(\"") + "\");");
                format = "c#";
            }
            else if (RbStrToJS.Checked)
            {
                str.Append("var sb=\"" + TxtFromCode.Text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", "\";\r\n sb=sb+\"") + "\";");
                format = "js";
            }
            else if (RbStrToQuickJS.Checked)
            {
                str.Append("var sb=\"" + TxtFromCode.Text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", "\";\r\n sb=sb+\"") + "\";");
                // Splitting every "script" into "scr"+"ipt" stops a closing script tag inside the
                // content from ending the block. The wrapper tags are added after this replacement
                // so they stay intact.
                str = new StringBuilder(str.ToString().Replace("script", "scr\"+\"ipt") + " document.write(sb);");
                str.Insert(0, "<script>\r\n");
                str.Append("\r\n</script>");
                format = "html";
            }
            else if (RbStrToASP.Checked)
            {
                // ASP escapes quotes by doubling them and leaves backslashes alone. Unlike the
                // other branches, it keeps line breaks by joining lines with vbCrLf, e.g.
                // sb="a""b" & vbCrLf followed by sb=sb & "c".
                str.Append("sb=\"" + TxtFromCode.Text.Trim().Replace("\"", "\"\"").Replace("\r\n", "\n").Replace("\n", "\" & vbCrLf \r\nsb=sb & \"") + "\"");
                format = "vb";
            }
            // format selects the highlighting language: c#, js, html or vb.
            highlightEditor1.SetHighlightText(str.ToString(), format);
        }
        #endregion

        #region 转换事件
        private void RbStrToC_CheckedChanged(object sender, EventArgs e)
        {
            Convert();
        }

        private void RbStrToJS_CheckedChanged(object sender, EventArgs e)
        {
            Convert();
        }

        private void RbStrToQuickJS_CheckedChanged(object sender, EventArgs e)
        {
            Convert();
        }
        #endregion

        #region 双击编辑文字框
        /// <summary>
        /// Edits the input in a larger modal FrmText that holds a copy of the text, and writes the
        /// copy back only on OK. The dialog is disposed by hand because a form shown with
        /// ShowDialog is not disposed when it closes.
        /// </summary>
        private void TxtFromCode_DoubleClick(object sender, EventArgs e)
        {
            var richTextBox = (galreNo.Controls.RichTextBox2)sender;
            var frm = new FrmText()
            {
                Icon = this.Icon
            };
            frm.richTextBox1.Text = richTextBox.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                richTextBox.Text = frm.richTextBox1.Text;
            }
            frm.Dispose();
        }
        #endregion

        #region 文字改变事件
        private void TxtFromCode_TextChanged(object sender, EventArgs e)
        {
            Convert();
        }
        #endregion

        #region 加载事件
        private void FrmStrToCode_Load(object sender, EventArgs e)
        {
            highlightEditor1.SetFocus();
        }
        #endregion

        #region 释放对象
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.Windows.Forms.RadioButton RbStrToC;
        private System.Windows.Forms.RadioButton RbStrToJS;
        private System.Windows.Forms.RadioButton RbStrToQuickJS;
        private System.Windows.Forms.RadioButton RbStrToASP;
        private renteLix.Model.MenuRight menuRight1;
        private galreNo.Controls.RichTextBox2 TxtFromCode;
        private galreNo.HighlightEditor highlightEditor1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// RbStrToC starts checked, so C# output is the default.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStrToCode));
            this.RbStrToC = new System.Windows.Forms.RadioButton();
            this.RbStrToJS = new System.Windows.Forms.RadioButton();
            this.RbStrToQuickJS = new System.Windows.Forms.RadioButton();
            this.RbStrToASP = new System.Windows.Forms.RadioButton();
            this.TxtFromCode = new galreNo.Controls.RichTextBox2();
            this.highlightEditor1 = new galreNo.HighlightEditor();
            this.components = new System.ComponentModel.Container();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            this.menuRight1.SourceContent = this;
            this.SuspendLayout();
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
            // TxtFromCode
            // 
            this.TxtFromCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFromCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtFromCode.DetectUrls = false;
            this.TxtFromCode.EmptyText = "请填写待转换的内容";
            this.TxtFromCode.Font = new System.Drawing.Font("Courier New", 10F);
            this.TxtFromCode.ForeColor = System.Drawing.Color.Black;
            this.TxtFromCode.Location = new System.Drawing.Point(12, 3);
            this.TxtFromCode.Name = "TxtFromCode";
            this.TxtFromCode.OnlyInputText = true;
            this.TxtFromCode.Size = new System.Drawing.Size(812, 207);
            this.TxtFromCode.TabIndex = 31;
            this.TxtFromCode.Text = "";
            this.TxtFromCode.WordWrap = false;
            this.TxtFromCode.TextChanged += new System.EventHandler(this.TxtFromCode_TextChanged);
            this.TxtFromCode.DoubleClick += new System.EventHandler(this.TxtFromCode_DoubleClick);
            // 
            // highlightEditor1
            // 
            this.highlightEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlightEditor1.AutoCAutoHide = false;
            this.highlightEditor1.AutoCMaxHeight = 9;
            this.highlightEditor1.BiDirectionality = ScintillaNET.BiDirectionalDisplayType.Disabled;
            this.highlightEditor1.CaretLineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.highlightEditor1.CaretLineVisible = true;
            this.highlightEditor1.LexerName = null;
            this.highlightEditor1.Location = new System.Drawing.Point(12, 238);
            this.highlightEditor1.Name = "highlightEditor1";
            this.highlightEditor1.ScrollWidth = 88;
            this.highlightEditor1.Size = new System.Drawing.Size(812, 245);
            this.highlightEditor1.TabIndents = true;
            this.highlightEditor1.TabIndex = 32;
            this.highlightEditor1.UseRightToLeftReadingLayout = false;
            this.highlightEditor1.WrapMode = ScintillaNET.WrapMode.None;
            // 
            // FrmStrToCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 495);
            this.Controls.Add(this.highlightEditor1);
            this.Controls.Add(this.TxtFromCode);
            this.Controls.Add(this.RbStrToASP);
            this.Controls.Add(this.RbStrToQuickJS);
            this.Controls.Add(this.RbStrToJS);
            this.Controls.Add(this.RbStrToC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStrToCode";
            this.Text = "字符串转代码";
            this.Load += new System.EventHandler(this.FrmStrToCode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
