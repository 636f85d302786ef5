using System.ComponentModel;using System.Drawing;
using System.Windows.Forms;


namespace 开发辅助工具.Tools {
    partial class FrmStrCount {private IContainer components = null;protected override void Dispose(bool disposing) {if (disposing && (components != null)) {components.Dispose();}base.Dispose(disposing);}
#region 组件设计器生成的代码
private void InitializeComponent() {components = new System.ComponentModel.Container();ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStrCount));
this.TxtFromCode = new galreNo.TextBoxEx2();
this.textEditorControl1 = new ICSharpCode.TextEditor.TextEditorControl();
this.contextMenuStripHighlightText1 = new mivoVio.hezuo.ContextMenuStripHighlightText();
this.menuRight1 = new renteLix.Model.MenuRight(this.components);
this.SuspendLayout();
// 
// TxtFromCode
// 
this.TxtFromCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.TxtFromCode.BackColor = System.Drawing.Color.White;
this.TxtFromCode.EmptyText = "请填写待计算的字符串";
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
// 
// textEditorControl1
// 
this.textEditorControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
this.textEditorControl1.ContextMenuStrip = this.contextMenuStripHighlightText1;
this.textEditorControl1.IsReadOnly = false;
this.textEditorControl1.Location = new System.Drawing.Point(12, 216);
this.textEditorControl1.Name = "textEditorControl1";
this.textEditorControl1.Size = new System.Drawing.Size(812, 267);
this.textEditorControl1.TabIndex = 19;
// 
// contextMenuStripHighlightText1
// 
this.contextMenuStripHighlightText1.Name = "contextMenuStripHighlightText1";
this.contextMenuStripHighlightText1.Size = new System.Drawing.Size(101, 186);
// 
// menuRight1
// 
this.menuRight1.Name = "menuRight1";
this.menuRight1.Size = new System.Drawing.Size(173, 48);
this.menuRight1.SourceContent = this;
// 
// FrmStrCount
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.ClientSize = new System.Drawing.Size(836, 495);
this.Controls.Add(this.textEditorControl1);
this.Controls.Add(this.TxtFromCode);
this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
this.Name = "FrmStrCount";
this.TabPageContextMenuStrip = this.menuRight1;
this.Text = "字符串统计";
this.ResumeLayout(false);

} 
#endregion
        private galreNo.TextBoxEx2 TxtFromCode;
        private ICSharpCode.TextEditor.TextEditorControl textEditorControl1;
        private mivoVio.hezuo.ContextMenuStripHighlightText contextMenuStripHighlightText1;
        private renteLix.Model.MenuRight menuRight1;
    }
}
