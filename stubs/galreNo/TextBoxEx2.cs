// 替身: 代替 galreNo 的 TextBoxEx2 文本框与 rySearch 搜索框(只含本程序调用的成员)。
using System;
using System.Drawing;
using System.Windows.Forms;

namespace galreNo
{
    public class TextBoxEx2 : TextBox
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

        public bool OnlyNumeric { get; set; }

        public string ToolTip { get; set; }

        public event EventHandler TextChanged2;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            TextChanged2?.Invoke(this, e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            EmptyHint.Paint(this, m.Msg, emptyText);
        }
    }

    // 在 WM_PAINT 之后把提示文字画在空文本框上。
    internal static class EmptyHint
    {
        public static void Paint(TextBoxBase box, int msg, string hint)
        {
            if (msg == 0x000F && hint.Length != 0 && box.TextLength == 0)
            {
                using (Graphics g = box.CreateGraphics())
                {
                    Rectangle r = box.ClientRectangle;
                    r.Inflate(-1, 0);
                    TextFormatFlags flags = box.Multiline ? TextFormatFlags.WordBreak
                        : TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                    TextRenderer.DrawText(g, hint, box.Font, r, Color.Gray, flags);
                }
            }
        }
    }

    /// <summary>搜索框: 文字变化触发 OnTextChanged,回车或点按钮触发 OnSearch。</summary>
    public class rySearch : UserControl
    {
        private readonly TextBoxEx2 box = new TextBoxEx2();
        private readonly Button button = new Button();

        public new event EventHandler OnTextChanged;

        public event EventHandler OnSearch;

        public rySearch()
        {
            button.Text = "搜索";
            button.Dock = DockStyle.Right;
            button.Width = 50;
            button.TabStop = false;
            button.Click += (s, e) => OnSearch?.Invoke(this, EventArgs.Empty);
            box.Dock = DockStyle.Fill;
            box.TabIndex = 0;
            box.TextChanged += (s, e) => OnTextChanged?.Invoke(this, e);
            box.KeyDown += Box_KeyDown;
            Controls.Add(box);
            Controls.Add(button);
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && !e.Handled)
            {
                e.SuppressKeyPress = true;
                OnSearch?.Invoke(this, EventArgs.Empty);
            }
        }

        // Mono 在下一个控件拿到焦点之前就发 Leave;推迟发出,处理程序读到的 Focused 才与 Windows 上一致。
        protected override void OnLeave(EventArgs e)
        {
            BeginInvoke(new Action(() => base.OnLeave(e)));
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public override bool Focused
        {
            get { return box.Focused; }
        }

        protected override void Select(bool directed, bool forward)
        {
            box.Select();
        }

        public string EmptyText
        {
            get { return box.EmptyText; }
            set { box.EmptyText = value; }
        }

        public Color BaseColor { get; set; }

        public Color ButtonRoundBackColor { get; set; }
    }
}
