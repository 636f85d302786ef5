// 替身: 代替 Scintilla 的“转到行”对话框(只含本程序调用的成员)。
using System.Drawing;
using System.Windows.Forms;
using ScintillaNET;

namespace ScintillaNET_FindReplaceDialog
{
    public class GoTo
    {
        private readonly Scintilla editor;

        public GoTo(Scintilla scintilla)
        {
            editor = scintilla;
        }

        /// <summary>
        /// 模态框里填行号(从 1 起), 确定后光标移到该行行首。
        /// </summary>
        public void ShowGoToDialog()
        {
            int count = editor.Lines.Count;
            using (var form = new Form())
            {
                form.Text = "转到行";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(240, 80);
                var label = new Label { Text = "行号(1 - " + count + "):", Location = new Point(8, 12), AutoSize = true };
                var number = new NumericUpDown { Minimum = 1, Maximum = count, Location = new Point(120, 8), Width = 110 };
                number.Value = editor.LineFromPosition(editor.CurrentPosition) + 1;
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(74, 44) };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(156, 44) };
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Controls.AddRange(new Control[] { label, number, ok, cancel });
                form.Shown += (s, e) => number.Select(0, number.Text.Length);
                if (form.ShowDialog(editor.FindForm()) == DialogResult.OK)
                {
                    editor.Select(editor.Lines[(int)number.Value - 1].Position, 0);
                    editor.ScrollToCaret();
                    editor.Focus();
                }
            }
        }
    }
}
