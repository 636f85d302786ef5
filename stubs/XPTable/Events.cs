// 替身: 代替 XPTable 表格的事件参数与事件委托(只含本程序调用的成员)。
using System;

namespace XPTable.Events
{
    public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);

    public delegate void CellFocusEventHandler(object sender, CellFocusEventArgs e);

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(int[] newSelectedIndicies)
        {
            NewSelectedIndicies = newSelectedIndicies;
        }

        /// <summary>变化后选中的行号(升序)。</summary>
        public int[] NewSelectedIndicies { get; }
    }

    public class CellFocusEventArgs : EventArgs
    {
        public CellFocusEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        /// <summary>焦点移到的单元格行号;焦点离开所有单元格时为 -1。</summary>
        public int Row { get; }
        public int Column { get; }
    }
}

// FrmProject 的 using 指令要这两个命名空间存在,程序没有用到其中的类型。
namespace XPTable.Renderers
{
    internal static class NamespaceMarker
    {
    }
}

namespace XPTable.Sorting
{
    internal static class NamespaceMarker
    {
    }
}
