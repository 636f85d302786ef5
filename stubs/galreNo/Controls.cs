// 替身: 代替 galreNo 的按钮、下拉框、日期框、面板与标签页控件(只含本程序调用的成员)。
using System.Drawing;
using System.Windows.Forms;

namespace galreNo
{
    public class ButtonEx : Button
    {
        public Color BaseColor { get; set; }

        public bool ColorGradient { get; set; }

        public bool UseDefSkin { get; set; }
    }

    /// <summary>下拉框;设计器设为 OwnerDrawFixed,所以自己画每一项的文字。</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class RyComboBox : ComboBoxEx
    {
    }

    public class DateTimePickerEX : DateTimePicker
    {
    }

    public enum RoundStyle
    {
        None,
        All
    }

    /// <summary>带边框颜色的面板。</summary>
    public class PanelEx : Panel
    {
        private Color borderColor = Color.Gray;

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        public RoundStyle RoundeStyle { get; set; }

        public Color TileBackColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class ChromeTabControl : TabControl
    {
        public bool AllowDragTab { get; set; }

        public Image BackTabPageImage { get; set; }

        public bool ShowAddButton { get; set; }

        public bool ShowCloseButton { get; set; }

        public ContextMenuStrip TabContextMenuStrip { get; set; }

        public int TabMaxWidth { get; set; }
    }
}
