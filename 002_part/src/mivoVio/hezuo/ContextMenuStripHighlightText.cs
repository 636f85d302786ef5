/*
 * Supplies a right-click menu of editing commands for an ICSharpCode TextEditorControl. The
 * constructor builds the items through AddMenu, giving each a tag string, and InitializeComponent
 * hooks the Opening event, where those tags decide which items are enabled from the current
 * selection and read-only state. Every handler first checks that SourceControl, the control the
 * menu was opened on, is a TextEditorControl, and does nothing otherwise. Copying goes through
 * ryCommon.RyFiles.CopyToClip, while paste reads the Clipboard directly.
 */
using ICSharpCode.TextEditor;
using System;
using System.Windows.Forms;


namespace mivoVio.hezuo
{
    public class ContextMenuStripHighlightText : ContextMenuStrip
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Items appear in the order added here; a tag with no case in the Opening handler, such as
        /// "find", is never disabled there and keeps its default enabled state.
        /// </summary>
        public ContextMenuStripHighlightText()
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
            AddMenu("查找", "find").Click += Find_Click;
        }

        /// <summary>
        /// Opens a find form for the editor and then sets ReplaceMode to false, so the form is left
        /// in find-only mode after ShowFor.
        /// </summary>
        private void Find_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            XmlPad.FindAndReplaceForm frm = new XmlPad.FindAndReplaceForm();
            frm.ShowFor(text, false);
            frm.ReplaceMode = false;
        }

        private void SelectAll_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            // A worker thread waits 100 ms and then sends Ctrl+A through Invoke on the UI thread,
            // so the keystroke goes out after this click handler has returned and reaches
            // whichever window is active by then.
            System.Threading.Thread thr = new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(100);
                Invoke(new Action(() =>
                {
                    System.Windows.Forms.SendKeys.SendWait("^a");
                }));
            });
            thr.Start();

        }

        private void Undo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            text.Undo();

        }

        private void Redo_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            text.Redo();
        }

        private void Cut_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            // Cut is a copy followed by a delete: the selected text goes to CopyToClip, then
            // inserting an empty string replaces the selection in the text area.
            ryCommon.RyFiles.CopyToClip(text.ActiveTextAreaControl.SelectionManager.SelectedText);
            text.ActiveTextAreaControl.TextArea.InsertString("");
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            ryCommon.RyFiles.CopyToClip(text.ActiveTextAreaControl.SelectionManager.SelectedText);
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            // Line endings are normalized to CRLF in two passes; for "a\r\nb\rc" the first pass
            // gives "a\rb\rc" and the second gives "a\r\nb\r\nc", while a lone "\n" is left
            // unchanged.
            text.ActiveTextAreaControl.TextArea.InsertString(Clipboard.GetText().Replace("\r\n", "\r").Replace("\r", "\r\n"));

        }

        private void Del_Click(object sender, EventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }
            // Removes the selection the same way Cut does, but leaves the clipboard untouched.
            text.ActiveTextAreaControl.TextArea.InsertString("");
        }

        public ToolStripSeparator AddSeparatorMenu()
        {
            ToolStripSeparator root = new ToolStripSeparator();
            Items.Add(root);
            return root;
        }
        /// <summary>
        /// Returns the item so the caller can attach a Click handler; the Tag is the key the
        /// Opening handler switches on.
        /// </summary>
        public ToolStripMenuItem AddMenu(string name, string tag)
        {
            ToolStripMenuItem root = new ToolStripMenuItem(name) { Tag = tag };
            Items.Add(root);
            return root;
        }

        /// <summary>
        /// Runs each time the menu opens and sets each item's Enabled from the editor state. If the
        /// menu was opened on some other control, every item keeps the state set at the last
        /// opening.
        /// </summary>
        private void ContextMenuStripHighlightText_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!(SourceControl is ICSharpCode.TextEditor.TextEditorControl text)) { return; }

            for (int i = 0; i < Items.Count; i++)
            {
                var it = Items[i];
                // Items with no Tag, such as the separator, are skipped.
                if (it.Tag == null) { continue; };

                switch (it.Tag.ToString())
                {
                    case "undo": it.Enabled = text.EnableUndo; break;
                    case "redo": it.Enabled = text.EnableRedo; break;
                    case "cut": it.Enabled = text.ActiveTextAreaControl.SelectionManager.SelectedText != "" && !text.IsReadOnly; break;
                    case "copy": it.Enabled = text.ActiveTextAreaControl.SelectionManager.SelectedText != ""; break;
                    case "paste": it.Enabled = !text.IsReadOnly; break;
                    case "del": it.Enabled = text.ActiveTextAreaControl.SelectionManager.SelectedText != "" && !text.IsReadOnly; break;
                    // Disabled when the whole text is already selected, which also covers an empty
                    // document, where both strings are empty.
                    case "selectall": it.Enabled = text.ActiveTextAreaControl.SelectionManager.SelectedText != text.Text; break;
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
        /// Hooks Opening so the enabled states are refreshed before every display.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripHighlightText_Opening);
            this.ResumeLayout(false);
        }
    }
}
