/*
 * Wraps a Scintilla editor with a Consolas default font, a caret-line colour, a shared edit
 * context menu and a find/replace helper bound to this editor. Pressing Enter triggers
 * auto-indentation in two steps: CharAdded records the typed character, and the next UpdateUI
 * reads it, inserts the indentation and clears it. Text changes resize the line-number margin only
 * when the number of digits in the line count changes. SetText, SetHighlightText and the Text
 * property all work on a read-only editor by lifting ReadOnly for the assignment and restoring it
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using VPKSoft.ScintillaLexers;
using ScintillaNET_FindReplaceDialog;
using ryCommon;
using Point = System.Drawing.Point;
using mivoVio;

namespace galreNo
{
    public class HighlightEditor : ScintillaNET.Scintilla
    {
        /// <summary>
        /// Last character reported by CharAdded, or 0 when no indentation work is pending; set in
        /// HighlightEditor_CharAdded and cleared in HighlightEditor_UpdateUI.
        /// </summary>
        private int LastProcessedChar;
        readonly FindReplace MyFindReplace;
        ContextMenuStripHighlightText2 contextMenuStripHighlightText21 = new ContextMenuStripHighlightText2();

        public HighlightEditor()
        {
            Styles[ScintillaNET.Scintilla.StyleDefault].Font = "Consolas";
            Styles[ScintillaNET.Scintilla.StyleDefault].Size = 10;

            CaretLineBackColor = Color.FromArgb(255, 255, 192);

            AutoCAutoHide = false;

            this.TextChanged += new System.EventHandler(this.Scintilla_TextChanged);
            this.ContextMenuStrip = contextMenuStripHighlightText21;
            this.KeyDown += HighlightEditor_KeyDown;

            this.CharAdded += HighlightEditor_CharAdded;
            this.UpdateUI += HighlightEditor_UpdateUI;

            // The helper is given this editor as its target, so ShowFind opens it against this
            // control.
            MyFindReplace = new FindReplace
            {
                Scintilla = this
            };
        }
        public void SetFocus()
        {
            // Sends Scintilla message 2380 directly, as the trailing comment labels it; its first
            // argument is the focus state, so 1 means the editor has the focus.
            this.DirectMessage(2380, new IntPtr(1), IntPtr.Zero); // SetFocus
        }
        private void HighlightEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F opens the same find dialog as the context menu's find item.
            if (e.KeyCode == Keys.F && e.Control)
            {
                ShowFind();
            }
        }
        /// <summary>
        /// Builds a string of len spaces for indentation; zero or a negative len gives an empty
        /// string.
        /// </summary>
        private string Indent(int len)
        {
            string s = "";
            for (int n = 0; n < len; n++)
            {
                s += " ";
            }
            return s;
        }
        private void HighlightEditor_UpdateUI(object sender, ScintillaNET.UpdateUIEventArgs e)
        {
            if (LastProcessedChar != 0)
            {
                var currentPos = CurrentPosition;
                var currentLine = LineFromPosition(currentPos);
                // The first line has no previous line to copy indentation from, so nothing is
                // inserted there.
                if (currentLine >= 1)
                {
                    if (LastProcessedChar == '\n')
                    {
                        var prevline = Lines[currentLine - 1].Text.Trim();
                        if (prevline.Length >= 1)
                        {
                            string nachfolger = prevline.Substring(prevline.Length - 1, 1);
                            // If the previous line, ignoring surrounding whitespace, ends with a
                            // character that IndexOfEx finds in this set, the new line gets four
                            // spaces more than that line's indentation: a line indented 4 and
                            // ending in '{' gives 8 spaces. A blank previous line inserts nothing.
                            if (@"{(<[".IndexOfEx(nachfolger) >= 0)
                            {
                                this.ReplaceSelection(this.Indent(Lines[currentLine - 1].Indentation + 4));
                            }
                            else
                                this.ReplaceSelection(this.Indent(Lines[currentLine - 1].Indentation));
                        }
                    }
                }
                // Cleared for any typed character, so each character is handled by at most one
                // UpdateUI call.
                LastProcessedChar = 0;
            }
        }
        private void HighlightEditor_CharAdded(object sender, ScintillaNET.CharAddedEventArgs e)
        {
            LastProcessedChar = e.Char;
        }

        private int mark = -1;
        private void Scintilla_TextChanged(object sender, EventArgs e)
        {
            var scintilla = (ScintillaNET.Scintilla)sender;

            int currentMark = mark;
            // The margin width follows the digit count of the line count: 120 lines gives 3, so
            // the margin is sized to the text width of "9999" in style 33 plus 2 pixels.
            int curlen = scintilla.Lines.Count.ToString().Length;
            // mark starts at -1, so the first text change always sizes the margin.
            if (curlen == currentMark) return;
            scintilla.Margins[0].Width = scintilla.TextWidth(33, new string('9', curlen + 1)) + 2;
            mark = curlen;
        }

        public void SetHighlightText(string text, string format)
        {
            bool rOnly = this.ReadOnly;
            if (rOnly)
            {
                this.ReadOnly = false;
            }
            this.Text = text;

            string tmpformat = format;
            if (tmpformat == "c#")
            {
                tmpformat = "cs";
            }
            // The lexer is chosen from a file name built from the format, with "c#" first mapped
            // to "cs".
            ScintillaLexers.CreateLexer(this, "1." + tmpformat);
            Styles[ScintillaNET.Scintilla.StyleDefault].Font = "Consolas";
            if (rOnly)
            {
                this.ReadOnly = true;
            }
        }
        public void SetText(string text)
        {
            bool rOnly = this.ReadOnly;
            if (rOnly)
            {
                this.ReadOnly = false;
            }
            this.Text = text;
            if (rOnly)
            {
                this.ReadOnly = true;
            }
        }
        public void ShowFind()
        {
            MyFindReplace.ShowFind();
        }
        public void ShowGotoLine()
        {
            GoTo TheGoToDialog = new GoTo(this);
            TheGoToDialog.ShowGoToDialog();
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                bool rOnly = this.ReadOnly;
                if (rOnly)
                {
                    this.ReadOnly = false;
                }
                base.Text = value;
                if (rOnly)
                {
                    this.ReadOnly = true;
                }
            }
        }
        private void MyFindReplace_FindAllResults(object sender, FindResultsEventArgs FindAllResults)
        {
        }
    }
}
