// 替身: 代替 Scintilla 代码编辑控件(原生、只在 Windows 上有),在多行 TextBox 上实现本程序调用的成员。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    public class Scintilla : TextBox
    {
        public const int StyleDefault = 32;
        private readonly Stack<string> undoStack = new Stack<string>();
        private readonly Stack<string> redoStack = new Stack<string>();
        private string lastText = "";
        private bool restoring;
        private WrapMode wrapMode;

        public Scintilla()
        {
            Multiline = true;
            AcceptsReturn = true;
            AcceptsTab = true;
            WordWrap = false;
            ScrollBars = ScrollBars.Both;
            HideSelection = false;
            MaxLength = int.MaxValue;
            BackColor = SystemColors.Window;
            // Mono 的 TextBox 自带英文右键菜单, 它会压住程序设置的 ContextMenuStrip。
            ContextMenu = null;
            Lines = new LineCollection(this);
            Margins = new MarginCollection();
            Styles = new StyleCollection(this);
        }

        public event EventHandler<CharAddedEventArgs> CharAdded;
        public event EventHandler<UpdateUIEventArgs> UpdateUI;

        public new LineCollection Lines { get; }
        public MarginCollection Margins { get; }
        public StyleCollection Styles { get; }
        /// <summary>
        /// From here to UseRightToLeftReadingLayout the properties only keep their values. None of
        /// them changes the TextBox, whereas Scintilla applies each to the native control.
        /// </summary>
        public Color CaretLineBackColor { get; set; }
        public bool CaretLineVisible { get; set; }
        public bool AutoCAutoHide { get; set; }
        public int AutoCMaxHeight { get; set; }
        public BiDirectionalDisplayType BiDirectionality { get; set; }
        public string LexerName { get; set; }
        public int ScrollWidth { get; set; }
        public bool TabIndents { get; set; }
        public bool UseRightToLeftReadingLayout { get; set; }

        public WrapMode WrapMode
        {
            get { return wrapMode; }
            set
            {
                wrapMode = value;
                WordWrap = value != WrapMode.None;
            }
        }

        public int CurrentPosition
        {
            // This is always the end of the selection, even for a backward selection. Scintilla
            // reports the caret, which can sit at the start.
            get { return SelectionStart + SelectionLength; }
        }

        public new bool CanUndo
        {
            get { return undoStack.Count > 0; }
        }

        public bool CanRedo
        {
            get { return redoStack.Count > 0; }
        }

        public int LineFromPosition(int position)
        {
            string text = Text;
            int line = 0;
            for (int i = 0; i < position && i < text.Length; i++)
            {
                if (text[i] == '\n')
                {
                    line++;
                }
            }
            return line;
        }

        public void ReplaceSelection(string text)
        {
            SelectedText = text;
        }

        public void DeleteRange(int position, int length)
        {
            Select(position, length);
            SelectedText = "";
        }

        public int TextWidth(int style, string text)
        {
            using (var font = Styles[style].CreateFont())
            {
                return TextRenderer.MeasureText(text, font).Width;
            }
        }

        // 2380 = SCI_SETFOCUS,wParam 是焦点状态
        public IntPtr DirectMessage(int msg, IntPtr wParam, IntPtr lParam)
        {
            if (msg == 2380 && wParam != IntPtr.Zero)
            {
                Focus();
            }
            return IntPtr.Zero;
        }

        public new void Undo()
        {
            Restore(undoStack, redoStack);
        }

        public void Redo()
        {
            Restore(redoStack, undoStack);
        }

        private void Restore(Stack<string> from, Stack<string> to)
        {
            if (ReadOnly || from.Count == 0)
            {
                return;
            }
            string old = Text;
            string text = from.Pop();
            to.Push(old);
            int n = 0;
            while (n < old.Length && n < text.Length && old[n] == text[n])
            {
                n++;
            }
            restoring = true;
            base.Text = text;
            restoring = false;
            Select(n, 0);
            ScrollToCaret();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string text = Text;
            if (!restoring && text != lastText)
            {
                // Each text change is saved as its own whole-text undo step, so Ctrl+Z removes one
                // typed character at a time. Scintilla merges runs of typing into one step.
                undoStack.Push(lastText);
                redoStack.Clear();
            }
            lastText = text;
            base.OnTextChanged(e);
        }

        // 字符在按键处理完后才进入文本, 所以 CharAdded 与 UpdateUI 排在消息队列之后发出。
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            int ch = e.KeyChar == '\r' ? '\n' : e.KeyChar;
            if (!e.Handled && !ReadOnly && (ch >= ' ' || ch == '\n' || ch == '\t'))
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    CharAdded?.Invoke(this, new CharAddedEventArgs(ch));
                    // UpdateUI is raised only here, after a typed character. Scintilla also raises
                    // it when the selection, the content or the scroll position changes.
                    UpdateUI?.Invoke(this, new UpdateUIEventArgs());
                });
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Z))
            {
                Undo();
                return true;
            }
            if (keyData == (Keys.Control | Keys.Y))
            {
                Redo();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
