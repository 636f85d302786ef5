// 替身: 代替 Scintilla 的查找对话框组件(只含本程序调用的成员)。
using System;
using System.Drawing;
using System.Windows.Forms;
using ScintillaNET;

namespace ScintillaNET_FindReplaceDialog
{
    public class FindResultsEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 非模态的查找框: “查找下一个”从选区之后找(不分大小写), 到末尾后从头再找, 找到就选中。
    /// </summary>
    public class FindReplace
    {
        private Form dialog;
        private TextBox findBox;
        private Label status;

        public Scintilla Scintilla { get; set; }

        public void ShowFind()
        {
            if (dialog == null || dialog.IsDisposed)
            {
                CreateDialog();
                dialog.Show(Scintilla.FindForm());
            }
            string selected = Scintilla.SelectedText;
            if (selected != "" && selected.IndexOf('\n') < 0)
            {
                findBox.Text = selected;
            }
            status.Text = "";
            dialog.Activate();
            findBox.Focus();
            findBox.SelectAll();
        }

        private void CreateDialog()
        {
            dialog = new Form
            {
                Text = "查找",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(360, 70)
            };
            var label = new Label { Text = "查找内容:", Location = new Point(8, 12), AutoSize = true };
            findBox = new TextBox { Location = new Point(76, 8), Width = 180 };
            var next = new Button { Text = "查找下一个", Location = new Point(264, 7), Width = 88 };
            status = new Label { Location = new Point(8, 42), Width = 340 };
            next.Click += (s, e) => FindNext(findBox.Text);
            dialog.AcceptButton = next;
            dialog.Controls.AddRange(new Control[] { label, findBox, next, status });
        }

        private CharacterRange FindNext(string text)
        {
            if (text == "")
            {
                return new CharacterRange(-1, -1);
            }
            string all = Scintilla.Text;
            // Search here is always plain, case-insensitive text, going forward from the selection
            // end. The library's dialog also offers match case, regular expressions and replace.
            int at = all.IndexOf(text, Scintilla.SelectionStart + Scintilla.SelectionLength, StringComparison.OrdinalIgnoreCase);
            if (at < 0)
            {
                at = all.IndexOf(text, StringComparison.OrdinalIgnoreCase);
            }
            if (at < 0)
            {
                status.Text = "找不到“" + text + "”";
                return new CharacterRange(-1, -1);
            }
            status.Text = "";
            Scintilla.Select(at, text.Length);
            Scintilla.ScrollToCaret();
            return new CharacterRange(at, at + text.Length);
        }
    }
}
