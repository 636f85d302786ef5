/*
 * Builds an undo, redo, cut, copy, paste, delete and select-all context menu for RichTextBox
 * controls, with each item tagged by a short key. The Opening handler wired in InitializeComponent
 * enables items by tag, using the box's undo state, selection, ReadOnly flag and whether plain
 * text can be pasted. Click handlers act on SourceControl and do nothing when it is not a
 * RichTextBox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace mivoVio.hezuo
{
    public class ContextMenuStripRichText : ContextMenuStrip
    {
        private System.ComponentModel.IContainer components = null;
        public ContextMenuStripRichText()
        {
            // InitializeComponent runs before the items are added so the Opening handler is
            // attached; the tags here must match the switch in ContextMenuStripRichText_Opening.
            InitializeComponent();
            this.AddMenu("撤销", "undo").Click += new System.EventHandler(this.Undo_Click);
            this.AddMenu("重做", "redo").Click += new System.EventHandler(this.Redo_Click);
            this.AddSeparatorMenu();
            this.AddMenu("剪切", "cut").Click += new System.EventHandler(this.Cut_Click);
            this.AddMenu("复制", "copy").Click += new System.EventHandler(this.Copy_Click);
            this.AddMenu("粘贴", "paste").Click += new System.EventHandler(this.Paste_Click);
            this.AddMenu("删除", "del").Click += new System.EventHandler(this.Del_Click);
            this.AddMenu("全选", "selectall").Click += new System.EventHandler(this.SelectAll_Click);
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            rtb.SelectAll();
        }
        private void Undo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            rtb.Undo();
        }
        private void Redo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            rtb.Redo();
        }
        private void Cut_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            rtb.Cut();
        }
        private void Copy_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            rtb.Copy();
        }
        private void Paste_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            rtb.Paste();
        }
        private void Del_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is RichTextBox)) return;
            var rtb = (RichTextBox)SourceControl;
            // Replacing the selection with an empty string deletes it without touching the
            // clipboard.
            rtb.SelectedText = "";
        }
        private ToolStripSeparator AddSeparatorMenu()
        {
            var item = new ToolStripSeparator();
            this.Items.Add(item);
            return item;
        }
        private ToolStripMenuItem AddMenu(string name, string tag)
        {
            var item = new ToolStripMenuItem(name) { Tag = tag };
            this.Items.Add(item);
            return item;
        }
        private void ContextMenuStripRichText_Opening(object sender, CancelEventArgs e)
        {
            // When the menu opens on another kind of control, every item keeps the Enabled state
            // it was last given.
            if (!(SourceControl is RichTextBox)) return;

            var rtb = (RichTextBox)SourceControl;

            for (int n = 0; n < this.Items.Count; n++)
            {
                var item = this.Items[n];
                // The separator has no Tag and is skipped.
                if (item.Tag == null) continue;
                switch (item.Tag.ToString())
                {
                    case "undo":
                        // Undo and redo follow only the box's history and ignore ReadOnly, unlike
                        // cut and delete below.
                        item.Enabled = rtb.CanUndo;
                        break;
                    case "redo":
                        item.Enabled = rtb.CanRedo;
                        break;
                    case "cut":
                        item.Enabled = rtb.SelectedText != "" && !rtb.ReadOnly ? true : false;
                        break;
                    case "copy":
                        item.Enabled = rtb.SelectedText != "" ? true : false;
                        break;
                    case "paste":
                        // Paste is enabled when the box reports that it can accept the Text
                        // clipboard format.
                        item.Enabled = rtb.CanPaste(DataFormats.GetFormat(DataFormats.Text));
                        break;
                    case "del":
                        item.Enabled = rtb.SelectedText != "" && !rtb.ReadOnly ? true : false;
                        break;
                    case "selectall":
                        // Disabled once the whole text is selected, which includes an empty box
                        // where both strings are empty.
                        item.Enabled = rtb.SelectedText != rtb.Text ? true : false;
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when set, and base.Dispose runs either way.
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
            // ContextMenuStripRichText
            // 
            this.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripRichText_Opening);
            this.ResumeLayout(false);

        }
    }

}
