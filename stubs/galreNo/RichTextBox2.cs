// 替身: 代替 galreNo.Controls 的 RichTextBox2 富文本框(空时提示文字、只粘贴纯文本)。
using System.Windows.Forms;

namespace galreNo.Controls
{
    public class RichTextBox2 : RichTextBox
    {
        private string emptyText = "";

        /// <summary>文字为空时以灰色显示的提示。</summary>
        public string EmptyText
        {
            get { return emptyText; }
            set
            {
                emptyText = value ?? "";
                Invalidate();
            }
        }

        /// <summary>为 true 时粘贴只取剪贴板里的纯文本。</summary>
        public bool OnlyInputText { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (OnlyInputText && !ReadOnly && (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)))
            {
                if (Clipboard.ContainsText())
                {
                    SelectedText = Clipboard.GetText();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            EmptyHint.Paint(this, m.Msg, emptyText);
        }
    }
}
