// 替身: 代替 Scintilla 控件的行、边栏、样式集合与事件参数(只含本程序调用的成员)。
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ScintillaNET
{
    public enum WrapMode
    {
        None,
        Word
    }

    public enum BiDirectionalDisplayType
    {
        Disabled
    }

    public class CharAddedEventArgs : EventArgs
    {
        public CharAddedEventArgs(int ch)
        {
            Char = ch;
        }

        public int Char { get; }
    }

    public class UpdateUIEventArgs : EventArgs
    {
    }

    public class LineCollection
    {
        private readonly Scintilla owner;

        internal LineCollection(Scintilla owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            // Lines are split only at '\n' here, and the whole text is rescanned on each call;
            // Scintilla also ends a line at a lone '\r'.
            get { return owner.LineFromPosition(int.MaxValue) + 1; }
        }

        public Line this[int index]
        {
            get { return new Line(owner, index); }
        }
    }

    /// <summary>
    /// 一行: Text 含行尾换行符, Indentation 是行首空白的列数(Tab 按 8 列)。
    /// </summary>
    public class Line
    {
        private readonly Scintilla owner;
        private readonly int index;

        internal Line(Scintilla owner, int index)
        {
            this.owner = owner;
            this.index = index;
        }

        public int Position
        {
            get
            {
                string text = owner.Text;
                int pos = 0;
                for (int n = 0; n < index; n++)
                {
                    pos = text.IndexOf('\n', pos);
                    pos = pos < 0 ? text.Length : pos + 1;
                }
                return pos;
            }
        }

        public string Text
        {
            get
            {
                string text = owner.Text;
                int start = Position;
                int end = text.IndexOf('\n', start);
                return end < 0 ? text.Substring(start) : text.Substring(start, end - start + 1);
            }
        }

        public int Indentation
        {
            get
            {
                int col = 0;
                foreach (char c in Text)
                {
                    if (c == ' ')
                    {
                        col++;
                    }
                    else if (c == '\t')
                    {
                        // Tab stops are fixed at 8 columns here. For example, two spaces and then
                        // a tab give 8. Scintilla takes the tab width from the control's TabWidth.
                        col = col / 8 * 8 + 8;
                    }
                    else
                    {
                        break;
                    }
                }
                return col;
            }
        }
    }

    public class Margin
    {
        public int Width { get; set; }
    }

    public class MarginCollection
    {
        private readonly Margin[] items = { new Margin(), new Margin(), new Margin(), new Margin(), new Margin() };

        public Margin this[int index]
        {
            get { return items[index]; }
        }
    }

    /// <summary>
    /// 字体样式; 默认样式(StyleDefault)的字体和字号直接用作控件的字体。
    /// </summary>
    public class Style
    {
        private readonly Scintilla owner;
        private readonly int index;
        private string font;
        private int size;

        internal Style(Scintilla owner, int index, string font, int size)
        {
            this.owner = owner;
            this.index = index;
            this.font = font;
            this.size = size;
        }

        public string Font
        {
            get { return font; }
            set
            {
                font = value;
                Apply();
            }
        }

        public int Size
        {
            get { return size; }
            set
            {
                size = value;
                Apply();
            }
        }

        internal Font CreateFont()
        {
            return new Font(font, size);
        }

        private void Apply()
        {
            // Only the default style reaches the screen, as the TextBox font. Other styles keep
            // their values but size or colour no text, unlike in Scintilla.
            if (index == Scintilla.StyleDefault)
            {
                owner.Font = CreateFont();
            }
        }
    }

    public class StyleCollection
    {
        private readonly Scintilla owner;
        private readonly Dictionary<int, Style> items = new Dictionary<int, Style>();

        internal StyleCollection(Scintilla owner)
        {
            this.owner = owner;
        }

        public Style this[int index]
        {
            get
            {
                Style style;
                if (!items.TryGetValue(index, out style))
                {
                    style = new Style(owner, index, owner.Font.Name, (int)Math.Round(owner.Font.SizeInPoints));
                    items[index] = style;
                }
                return style;
            }
        }
    }
}
