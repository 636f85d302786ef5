/*
 * Provides a right-click menu of editing commands for a FastColoredTextBox. The constructor builds
 * the items, and each item gets a string tag. Each time the menu opens, the Opening handler reads
 * those tags and enables or disables each item from the editor's current undo/redo state,
 * selection and read-only flag. Each click handler acts on whichever control opened the menu and
 * does nothing when that control is not a FastColoredTextBox.
 */
using FastColoredTextBoxNS;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace mivoVio.hezuo
{
    /// <summary>
    /// 代码框的菜单
    /// </summary>
    public class ContextMenuStripHighlightText : ContextMenuStrip
    {
        private IContainer components = null;

        public ContextMenuStripHighlightText()
        {
            // This must run before the items are added because it attaches the Opening handler
            // that sets their enabled state.
            InitializeComponent();

            // Each tag passed here must match a case label in the Opening handler, or the item is
            // never enabled or disabled.
            AddMenu("撤销", "undo").Click += Undo_Click;
            AddMenu("重做", "redo").Click += Redo_Click;
            AddSeparatorMenu();   //加分隔线
            AddMenu("剪切", "cut").Click += Cut_Click;
            AddMenu("复制", "copy").Click += Copy_Click;
            AddMenu("粘贴", "paste").Click += Paste_Click;
            AddMenu("删除", "del").Click += Del_Click;
            AddMenu("全选", "selectall").Click += SelectAll_Click;
            AddMenu("查找", "find").Click += Find_Click;
        }

        private void Find_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened over, so one menu instance can
            // serve several editors.
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.ShowFindDialog();
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.SelectAll();
        }

        private void Undo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.Undo();
        }

        private void Redo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.Redo();
        }

        private void Cut_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.Cut();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.Copy();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            fc.Paste();
        }

        private void Del_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            // Assigning an empty string replaces the selection. With nothing selected, the Opening
            // handler has already disabled this item.
            fc.SelectedText = "";
        }

        /// <summary>
        /// The separator has no Tag, so the Opening handler skips it.
        /// </summary>
        public ToolStripSeparator AddSeparatorMenu()
        {
            ToolStripSeparator r = new ToolStripSeparator();
            Items.Add(r);
            return r;
        }

        /// <summary>
        /// The name is the visible caption, and the tag is the key the Opening handler switches on.
        /// </summary>
        public ToolStripMenuItem AddMenu(string name, string tag)
        {
            ToolStripMenuItem r = new ToolStripMenuItem(name)
            {
                Tag = tag
            };
            Items.Add(r);
            return r;
        }

        /// <summary>
        /// The states are recomputed on every opening rather than tracked through editor events.
        /// For example, a read-only editor with a selection gets Copy and Select All enabled, while
        /// Undo, Redo, Cut, Paste and Delete are disabled.
        /// </summary>
        private void ContextMenuStripHighlightText_Opening(object sender, CancelEventArgs e)
        {
            if (!(SourceControl is FastColoredTextBoxNS.FastColoredTextBox)) return;
            FastColoredTextBox fc = (FastColoredTextBox)SourceControl;

            for (int i = 0; i < Items.Count; i++)
            {
                ToolStripItem item = Items[i];
                // Untagged items, such as the separator, keep their state.
                if (item.Tag == null) continue;
                switch (item.Tag.ToString())
                {
                    case "undo":
                        item.Enabled = fc.UndoEnabled && fc.ReadOnly == false;
                        break;
                    case "redo":
                        item.Enabled = fc.RedoEnabled && fc.ReadOnly == false;
                        break;
                    case "cut":
                        item.Enabled = fc.SelectedText != "" && fc.ReadOnly == false;
                        break;
                    case "copy":
                        item.Enabled = fc.SelectedText != "";
                        break;
                    case "paste":
                        item.Enabled = fc.ReadOnly == false;
                        break;
                    case "del":
                        item.Enabled = fc.SelectedText != "" && fc.ReadOnly == false;
                        break;
                    case "selectall":
                        // Select All is disabled only when the selection already equals the whole
                        // text. With empty text and an empty selection, the two are equal, so it
                        // is disabled.
                        item.Enabled = fc.SelectedText != fc.Text;
                        break;
                    // Items with unknown tags keep whatever state they already have.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The base call is made after the local cleanup, whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// This only hooks the Opening event, inside a suspended layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ContextMenuStripHighlightText
            // 

            this.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripHighlightText_Opening);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
