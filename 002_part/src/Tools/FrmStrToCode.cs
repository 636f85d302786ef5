/*
 * Turns the text in TxtFromCode into code that rebuilds that text, in the form chosen by the radio
 * buttons, and shows it in a highlighting editor. Convert does all the work and rereads the input
 * and the buttons on each call, so the input's TextChanged2 and the CheckedChanged events can run
 * it repeatedly with the same result.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;
using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具.Tools
{
    public partial class FrmStrToCode : DockContent
    {
        public FrmStrToCode()
        {
            InitializeComponent();
            // The designer leaves the editor writable; it is locked here because Convert
            // overwrites its text each time.
            textEditorControl1.IsReadOnly = true;
        }

        private void Convert()
        {
            StringBuilder result = new StringBuilder();
            // If no branch below matches, the output stays empty and C# highlighting is used.
            string type = "C#";
            if (RbStrToC.Checked)
            {
                result.Append(" StringBuilder sb = new StringBuilder();\r\n");
                // Backslashes and quotes are escaped first, then CRLF is folded to LF, so each line
                // break becomes exactly one new Append call with no stray carriage return. Trim
                // drops leading and trailing whitespace.
                result.Append(" sb.Append(\"" + TxtFromCode.Text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", "\");\r\n sb.Append(\"") + "\");");
                type = "C#";
            }
            else if (RbStrToJS.Checked)
            {
                // Each input line becomes one concatenation statement; the two lines a"b and c
                // give var sb="a\"b"; and then sb=sb+"c";.
                result.Append("var sb=\"" + TxtFromCode.Text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", "\";\r\n sb=sb+\"") + "\";");
                type = "JavaScript";
            }
            else if (RbStrToQuickJS.Checked)
            {
                result.Append("var sb=\"" + TxtFromCode.Text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", "\";\r\n sb=sb+\"") + "\";");
                // Splitting each lowercase "script" into two joined string pieces keeps the
                // generated text from holding a closing script tag that would end the wrapping
                // element early.
                result = new StringBuilder(result.ToString().Replace("script", "scr\"+\"ipt") + " document.write(sb);");
                result.Insert(0, "<script>\r\n");
                result.Append("\r\n</script>");
                type = "HTML";
            }
            else if (RbStrToASP.Checked)
            {
                // VBScript strings escape a quote by doubling it and have no backslash escapes, so
                // only quotes are changed; the lines x and y give sb="x" & vbCrLf and then sb=sb &
                // "y".
                result.Append("sb=\"" + TxtFromCode.Text.Trim().Replace("\"", "\"\"").Replace("\r\n", "\n").Replace("\n", "\" & vbCrLf \r\nsb=sb & \"") + "\"");
                type = "ASP/XHTML";
            }

            this.textEditorControl1.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy(type);
            this.textEditorControl1.Text = result.ToString();
        }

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

        private void TxtFromCode_TextChanged2(object sender, EventArgs e)
        {
            Convert();
        }

        private void TxtFromCode_DoubleClick(object sender, EventArgs e)
        {
            galreNo.TextBoxEx2 t = (galreNo.TextBoxEx2)sender;
            开发辅助工具.Controls.FrmText form = new Controls.FrmText();
            form.Icon = this.Icon;
            form.richTextBox1.Text = t.Text;
            // The edited text is copied back only on OK; the dialog is disposed here because
            // ShowDialog leaves it undisposed.
            if (form.ShowDialog() == DialogResult.OK)
            {
                t.Text = form.richTextBox1.Text;
            }
            form.Dispose();
        }
    }
}
