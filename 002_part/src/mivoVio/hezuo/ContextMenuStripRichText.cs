/*
 * Supplies a right-click menu of editing commands for a RichTextBox. The constructor adds items
 * through AddMenu, each with a tag string, InitializeComponent hooks Opening, and the Opening
 * handler enables or disables items by tag. Every click handler acts only when SourceControl, the
 * control the menu was opened on, is a RichTextBox, and calls that control's own undo, clipboard
 * and selection methods.
 */
using System;
using System.Windows.Forms;


namespace mivoVio.hezuo
{
    public class ContextMenuStripRichText : ContextMenuStrip
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// There is no find item here; each tag passed to AddMenu has a matching case in the
        /// Opening handler.
        /// </summary>
        public ContextMenuStripRichText()
        {
            InitializeComponent();
            AddMenu("撤销", "undo").Click += Undo_Click;
            AddMenu("重做", "redo").Click += Redo_Click;
            AddSeparatorMenu();
            AddMenu("剪切", "cut").Click += Cut_Click;
            AddMenu("复制", "copy").Click += Copy_Click;
            AddMenu("粘贴", "paste").Click += Paste_Click;
            AddMenu("删除", "del").Click += Del_Click;
            AddMenu("全选", "selectall").Click += SelectAll_Click;
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            text.SelectAll();
        }

        private void Undo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            text.Undo();
        }

        private void Redo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            text.Redo();
        }

        private void Cut_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            text.Cut();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            text.Copy();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            text.Paste();
        }

        private void Del_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }
            // Assigning an empty string to SelectedText removes the selected text without putting
            // it on the clipboard.
            text.SelectedText = "";
        }

        private ToolStripSeparator AddSeparatorMenu()
        {
            ToolStripSeparator root = new ToolStripSeparator();
            Items.Add(root);
            return root;
        }
        /// <summary>
        /// Private, so items can only be added from inside this class; the Tag is the key the
        /// Opening handler switches on.
        /// </summary>
        private ToolStripMenuItem AddMenu(string name, string tag)
        {
            ToolStripMenuItem root = new ToolStripMenuItem(name) { Tag = tag };
            Items.Add(root);
            return root;
        }

        /// <summary>
        /// Recomputes each item's Enabled every time the menu opens. If the menu was opened on some
        /// other control, the items keep whatever state the last opening set.
        /// </summary>
        private void ContextMenuStripRichText_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(SourceControl is RichTextBox text)) { return; }

            for (int i = 0; i < Items.Count; i++)
            {
                var it = Items[i];
                // Items with no Tag, such as the separator, are skipped.
                if (it.Tag == null) { continue; };

                switch (it.Tag.ToString())
                {
                    case "undo": it.Enabled = text.CanUndo; break;
                    case "redo": it.Enabled = text.CanRedo; break;
                    case "cut": it.Enabled = text.SelectedText != "" && !text.ReadOnly; break;
                    case "copy": it.Enabled = text.SelectedText != ""; break;
                    // Paste is enabled only when RichTextBox.CanPaste accepts the plain text
                    // clipboard format.
                    case "paste": it.Enabled = text.CanPaste(DataFormats.GetFormat(DataFormats.Text)); break;
                    case "del": it.Enabled = text.SelectedText != "" && !text.ReadOnly; break;
                    // Disabled when the whole text is already selected, including an empty box,
                    // where both strings are empty.
                    case "selectall": it.Enabled = text.SelectedText != text.Text; break;
                }
            }

        }

        /// <summary>
        /// Releases the components container when one exists, then the base menu strip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks Opening so item states are refreshed before each display.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripRichText_Opening);
            this.ResumeLayout(false);
        }
    }
}
