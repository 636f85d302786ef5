// 替身: 代替 XPTable 表格的数据模型(只含本程序调用的成员)。
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using XPTable.Events;

namespace XPTable.Models
{
    /// <summary>表格的行数据、选中行和行高。</summary>
    public class TableModel
    {
        internal Table Owner;

        public TableModel()
        {
            Rows = new RowCollection(this);
            Selections = new Selection(this);
        }

        public RowCollection Rows { get; }
        public Selection Selections { get; }
        public int RowHeight { get; set; } = 20;

        public event SelectionEventHandler SelectionChanged;

        internal void Changed()
        {
            Owner?.ModelChanged();
        }

        internal void OnSelectionChanged()
        {
            Changed();
            SelectionChanged?.Invoke(this, new SelectionEventArgs(Selections.Indicies));
        }
    }

    /// <summary>整行选择: 记下选中的行号(升序)。</summary>
    public class Selection
    {
        private readonly TableModel model;
        private readonly List<int> rows = new List<int>();

        internal Selection(TableModel model)
        {
            this.model = model;
        }

        internal int[] Indicies => rows.ToArray();

        internal bool Contains(int row) => rows.Contains(row);

        public void Clear()
        {
            Set(new int[0]);
        }

        /// <summary>选中 row1 到 row2 的整行(列号不影响,整行选择)。</summary>
        public void AddCells(int row1, int column1, int row2, int column2)
        {
            var list = new List<int>(rows);
            for (int i = Math.Max(0, Math.Min(row1, row2)); i <= Math.Max(row1, row2) && i < model.Rows.Count; i++)
            {
                list.Add(i);
            }
            Set(list);
        }

        internal void Set(IEnumerable<int> newRows)
        {
            var list = newRows.Distinct().OrderBy(i => i).ToList();
            if (list.SequenceEqual(rows))
            {
                return;
            }
            rows.Clear();
            rows.AddRange(list);
            model.OnSelectionChanged();
        }

        internal void RowRemoved(int index)
        {
            Set(rows.Where(i => i != index).Select(i => i > index ? i - 1 : i).ToList());
        }
    }

    public class RowCollection : Collection<Row>
    {
        private readonly TableModel model;

        internal RowCollection(TableModel model)
        {
            this.model = model;
        }

        protected override void InsertItem(int index, Row item)
        {
            item.Model = model;
            base.InsertItem(index, item);
            model.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Model = null;
            base.RemoveItem(index);
            model.Selections.RowRemoved(index);
            model.Changed();
        }

        protected override void ClearItems()
        {
            foreach (Row r in this)
            {
                r.Model = null;
            }
            base.ClearItems();
            model.Selections.Clear();
            model.Changed();
        }
    }

    public class Row
    {
        internal TableModel Model;

        public Row()
        {
            Cells = new CellCollection(this);
        }

        public CellCollection Cells { get; }
        public object Tag { get; set; }

        /// <summary>在 TableModel.Rows 中的位置,不在表中时为 -1。</summary>
        public int Index => Model == null ? -1 : Model.Rows.IndexOf(this);
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Row row;

        internal CellCollection(Row row)
        {
            this.row = row;
        }

        /// <summary>按列取单元格(列在 ColumnModel 中的位置)。</summary>
        public Cell this[Column column] => this[column.Index];

        protected override void InsertItem(int index, Cell item)
        {
            item.Row = row;
            base.InsertItem(index, item);
            row.Model?.Changed();
        }
    }

    public class Cell
    {
        internal Row Row;
        private string text;
        private Color foreColor;

        public Cell(string text)
        {
            this.text = text;
        }

        public string Text
        {
            get { return text; }
            set { text = value; Row?.Model?.Changed(); }
        }

        /// <summary>文字颜色,Color.Empty 时用表格的 ForeColor。</summary>
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Row?.Model?.Changed(); }
        }
    }

    public class ColumnModel
    {
        internal Table Owner;

        public ColumnModel()
        {
            Columns = new ColumnCollection(this);
        }

        public ColumnCollection Columns { get; }
    }

    public class ColumnCollection : Collection<Column>
    {
        private readonly ColumnModel model;

        internal ColumnCollection(ColumnModel model)
        {
            this.model = model;
        }

        public void AddRange(Column[] columns)
        {
            foreach (Column c in columns)
            {
                Add(c);
            }
        }

        protected override void InsertItem(int index, Column item)
        {
            item.Model = model;
            base.InsertItem(index, item);
            model.Owner?.ModelChanged();
        }
    }

    public class Column
    {
        internal ColumnModel Model;
        private string text = "";
        private int width = 75;

        public string Text
        {
            get { return text; }
            set { text = value; Model?.Owner?.ModelChanged(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Model?.Owner?.ModelChanged(); }
        }

        public bool Editable { get; set; } = true;
        public object Tag { get; set; }

        /// <summary>在 ColumnModel.Columns 中的位置。</summary>
        public int Index => Model == null ? -1 : Model.Columns.IndexOf(this);
    }

    public class TextColumn : Column
    {
    }
}
