/*
 * Builds an editing context menu for Scintilla editors with undo, redo, cut, copy, paste, delete,
 * select-all and find items, each tagged with a short key. When the menu opens, the Opening
 * handler wired in InitializeComponent walks the items and enables each one by its tag, using the
 * editor's undo state, selection and ReadOnly flag. Each click handler acts on SourceControl, the
 * control the menu was opened on, and does nothing when that control is not of the expected type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ScintillaNET;

namespace galreNo
{
    public class ContextMenuStripHighlightText2 : ContextMenuStrip
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent runs first so the Opening handler is attached; items are then added
        /// in display order, and each tag passed to AddMenu is the key the Opening switch matches
        /// on.
        /// </summary>
        public ContextMenuStripHighlightText2()
        {
            InitializeComponent();
            this.AddMenu("撤销", "undo").Click += new System.EventHandler(this.Undo_Click);
            this.AddMenu("重做", "redo").Click += new System.EventHandler(this.Redo_Click);
            this.AddSeparatorMenu();
            this.AddMenu("剪切", "cut").Click += new System.EventHandler(this.Cut_Click);
            this.AddMenu("复制", "copy").Click += new System.EventHandler(this.Copy_Click);
            this.AddMenu("粘贴", "paste").Click += new System.EventHandler(this.Paste_Click);
            this.AddMenu("删除", "del").Click += new System.EventHandler(this.Del_Click);
            this.AddMenu("全选", "selectall").Click += new System.EventHandler(this.SelectAll_Click);
            this.AddMenu("查找", "find").Click += new System.EventHandler(this.Find_Click);
        }
        private void Find_Click(object sender, EventArgs e)
        {
            // Find needs a HighlightEditor rather than any Scintilla, since ShowFind is defined
            // there; on a plain Scintilla the item stays enabled but does nothing.
            if (!(SourceControl is HighlightEditor)) return;
            var editor = (HighlightEditor)SourceControl;
            editor.ShowFind();
        }
        private void SelectAll_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            editor.SelectAll();
        }
        private void Undo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            editor.Undo();
        }
        private void Redo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            editor.Redo();
        }
        private void Cut_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            editor.Cut();
        }
        private void Copy_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            editor.Copy();
        }
        private void Paste_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            editor.Paste();
        }
        private void Del_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;
            // Deletes from the selection start for the length of the selected text; unlike Cut,
            // nothing goes to the clipboard.
            editor.DeleteRange(editor.SelectionStart, editor.SelectedText.Length);
        }
        public ToolStripSeparator AddSeparatorMenu()
        {
            var item = new ToolStripSeparator();
            this.Items.Add(item);
            return item;
        }
        /// <summary>
        /// Returns the new item so the caller can attach its Click handler in the same expression.
        /// </summary>
        public ToolStripMenuItem AddMenu(string name, string tag)
        {
            var item = new ToolStripMenuItem(name) { Tag = tag };
            this.Items.Add(item);
            return item;
        }
        private void ContextMenuStripHighlightText2_Opening(object sender, CancelEventArgs e)
        {
            // If the menu opens on a non-Scintilla control, no item is updated and each keeps the
            // Enabled state from its previous opening.
            if (!(SourceControl is Scintilla)) return;
            var editor = (Scintilla)SourceControl;

            for (int n = 0; n < this.Items.Count; n++)
            {
                var item = this.Items[n];
                // Separators carry no Tag and are skipped; the find item has a tag but no case
                // below, so it is never disabled.
                if (item.Tag == null) continue;
                switch (item.Tag.ToString())
                {
                    case "undo":
                        // Editing actions are disabled on a read-only editor even when undo
                        // history or a selection exists, while copy and select-all depend only on
                        // the selection.
                        item.Enabled = editor.CanUndo && !editor.ReadOnly;
                        break;
                    case "redo":
                        item.Enabled = editor.CanRedo && !editor.ReadOnly;
                        break;
                    case "cut":
                        item.Enabled = (editor.SelectedText != "") && !editor.ReadOnly;
                        break;
                    case "copy":
                        item.Enabled = editor.SelectedText != "";
                        break;
                    case "paste":
                        item.Enabled = !editor.ReadOnly;
                        break;
                    case "del":
                        item.Enabled = editor.SelectedText != "" && !editor.ReadOnly;
                        break;
                    case "selectall":
                        // Select-all is disabled once everything is selected; in an empty document
                        // both strings are empty, so it is disabled there too.
                        item.Enabled = editor.SelectedText != editor.Text;
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was set, and the base call runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ContextMenuStripHighlightText2
            // 
            this.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripHighlightText2_Opening);
            this.ResumeLayout(false);

        }
    }
}
