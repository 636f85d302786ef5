// 替身: 代替 ObjectListView 对象列表控件(只含本程序调用的成员), 建在 WinForms 的 ListView(详细视图)上。
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class OLVColumn : ColumnHeader
    {
        /// <summary>
        /// 从行对象取本列要显示的值。
        /// </summary>
        public AspectGetterDelegate AspectGetter { get; set; }
        public bool IsEditable { get; set; }
    }

    public class FormatCellEventArgs : EventArgs
    {
        public OLVColumn Column { get; set; }
        public ListViewItem.ListViewSubItem SubItem { get; set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public OLVColumn Column { get; set; }
        public object RowObject { get; set; }
        public object NewValue { get; set; }
    }

    /// <summary>
    /// 每行对应一个对象(存在 ListViewItem.Tag 里), 各列文字由列的 AspectGetter 取得。
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            DoubleClick
        }

        private TextBox editor;
        private ListViewItem editItem;
        private OLVColumn editColumn;

        public ObjectListView()
        {
            View = View.Details;
        }

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public CellEditActivateMode CellEditActivation { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        /// <summary>
        /// 为真时每个单元格生成后引发 FormatCell。
        /// </summary>
        public bool UseCellFormatEvents { get; set; }

        /// <summary>
        /// 行高; 借一个同高的小图标列表撑开。
        /// </summary>
        public int RowHeight
        {
            get { return SmallImageList == null ? -1 : SmallImageList.ImageSize.Height; }
            set { SmallImageList = new ImageList { ImageSize = new Size(1, value) }; }
        }

        public event EventHandler<FormatCellEventArgs> FormatCell;
        public event CellEditEventHandler CellEditFinishing;

        // 每行的对象存放在行的 Tag 里
        private static IList Tags(IEnumerable items)
        {
            var list = new List<object>();
            foreach (ListViewItem item in items)
            {
                list.Add(item.Tag);
            }
            return list;
        }

        public IList ObjectsList
        {
            get { return Tags(Items); }
        }

        public object SelectedObject
        {
            get { return SelectedItems.Count > 0 ? SelectedItems[0].Tag : null; }
        }

        public IList SelectedObjects
        {
            get { return Tags(SelectedItems); }
        }

        // 设计器代码在设置属性前后调用这一对方法。
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public int GetItemCount()
        {
            return Items.Count;
        }

        public void AddObject(object model)
        {
            AddObjects(new[] { model });
        }

        public void AddObjects(ICollection models)
        {
            BeginUpdate();
            foreach (object model in models)
            {
                var item = new ListViewItem { Tag = model, UseItemStyleForSubItems = false };
                Items.Add(item);
                Fill(item);
            }
            EndUpdate();
        }

        public void RemoveObjects(ICollection models)
        {
            EndEdit(false);
            var remove = new List<object>();
            foreach (object model in models)
            {
                remove.Add(model);
            }
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (remove.Contains(Items[i].Tag))
                {
                    Items.RemoveAt(i);
                }
            }
        }

        public void ClearObjects()
        {
            EndEdit(false);
            Items.Clear();
        }

        /// <summary>
        /// 对象的值改了之后重新取出该行各列文字。
        /// </summary>
        public void RefreshObject(object model)
        {
            foreach (ListViewItem item in Items)
            {
                if (item.Tag == model)
                {
                    Fill(item);
                }
            }
        }

        private void Fill(ListViewItem item)
        {
            while (item.SubItems.Count < Columns.Count)
            {
                item.SubItems.Add("");
            }
            for (int i = 0; i < Columns.Count; i++)
            {
                var column = Columns[i] as OLVColumn;
                var sub = item.SubItems[i];
                object value = column?.AspectGetter?.Invoke(item.Tag);
                sub.Text = value == null ? "" : value.ToString();
                sub.Font = Font;
                sub.BackColor = BackColor;
                sub.ForeColor = ForeColor;
                if (UseCellFormatEvents)
                {
                    FormatCell?.Invoke(this, new FormatCellEventArgs { Column = column, SubItem = sub });
                }
                if (i == 0)
                {
                    // Mono 画第一列时用行本身的字体。
                    item.Font = sub.Font;
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation == CellEditActivateMode.DoubleClick)
            {
                StartEdit(e.Location);
            }
        }

        /// <summary>
        /// 在点中的可编辑单元格上放一个文本框; 回车或离开时提交, Esc 放弃。
        /// </summary>
        private void StartEdit(Point location)
        {
            ListViewHitTestInfo hit = HitTest(location);
            if (hit.Item == null || hit.SubItem == null)
            {
                return;
            }
            var column = Columns[hit.Item.SubItems.IndexOf(hit.SubItem)] as OLVColumn;
            if (column == null || !column.IsEditable)
            {
                return;
            }
            EndEdit(true);
            editItem = hit.Item;
            editColumn = column;
            Rectangle bounds = hit.SubItem.Bounds;
            editor = new TextBox { Text = hit.SubItem.Text, Font = Font, Bounds = new Rectangle(bounds.X, bounds.Y, column.Width, bounds.Height) };
            editor.KeyDown += Editor_KeyDown;
            editor.LostFocus += (s, e) => EndEdit(true);
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            editor.SelectAll();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                EndEdit(e.KeyCode == Keys.Enter);
                Focus();
            }
        }

        private void EndEdit(bool commit)
        {
            if (editor == null)
            {
                return;
            }
            TextBox box = editor;
            editor = null;
            if (commit && editItem.ListView == this)
            {
                // This stub only raises CellEditFinishing and then redraws the row. Unlike
                // ObjectListView, it never writes NewValue into the row object, and its event
                // arguments have no Cancel, so the handler must store the value itself.
                CellEditFinishing?.Invoke(this, new CellEditEventArgs { Column = editColumn, RowObject = editItem.Tag, NewValue = box.Text });
                RefreshObject(editItem.Tag);
            }
            Controls.Remove(box);
            box.Dispose();
        }
    }
}
