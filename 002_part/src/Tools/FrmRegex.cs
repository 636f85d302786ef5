/*
 * Runs a user-entered regular expression over the input text and shows the results two ways: the
 * matched strings one per line in the read-only rich text tab, and a table with one row per group
 * name per match. The search box's OnSearch event starts the run. The two check boxes become
 * RegexOptions. The tab headers show the counts. Double-clicking the input text opens it in a
 * separate FrmText dialog for editing.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ryCommon;
using galreNo;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Events;
using XPTable.Models;
using ICSharpCode.TextEditor.Document;

using mivoVio.hezuo;

namespace 开发辅助工具.Tools
{
    /// <summary>
    /// 单文本正则测试
    /// </summary>
    public partial class FrmRegex : DockContent
    {
        public FrmRegex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 正则搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RySearchRegex_OnSearch(object sender, EventArgs e)
        {
            // Only a blank pattern is rejected; the untrimmed text is used below, so leading or
            // trailing spaces in a pattern still take part in matching.
            if (RySearchRegex.Text.Trim() == "")
            {
                MessageBox.Show("正则表达式不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Old results are cleared before matching, so an invalid pattern leaves both views
                // empty; in that case the normal tab keeps its in-progress label.
                RichRegexOutput.Text = "";
                table1.TableModel.Rows.Clear();
                tabPage10.Text = "列表展示(" + tableModel1.Rows.Count + ")";
                TabTxtResult.Text = "普通结果(正在读取)";

                Boolean UserIgnoreCase = ChkIgnoreCase.Checked;
                Boolean isMultiline = ChkMultiline.Checked;
                string txtMatch = RySearchRegex.Text;
                string txtValue = TxtRegexInput.Text;

                // Table redraws stay suspended while rows are added; both the success path and the
                // catch block call EndUpdate.
                table1.BeginUpdate();
                try
                {
                    // Ignore-case is assigned and multiline is OR-ed in, so both boxes checked
                    // gives IgnoreCase | Multiline; multiline lets ^ and $ match at each line
                    // break.
                    RegexOptions options = RegexOptions.None;
                    if (UserIgnoreCase)
                    {
                        options = RegexOptions.IgnoreCase;
                    }
                    if (isMultiline)
                    {
                        options |= RegexOptions.Multiline;
                    }
                    // An invalid pattern throws here and is reported by the catch block as a
                    // message box.
                    Regex r = new Regex(txtMatch, options);
                    MatchCollection _mc = r.Matches(txtValue);
                    // The names always include "0" for the whole match, so every match adds at
                    // least one row.
                    string[] groupNames = r.GetGroupNames();

                    string tempstrs = "";
                    for (int i = 0; i < _mc.Count; i++)
                    {
                        Match _m = _mc[i];
                        tempstrs += _m.ToString() + "\r\n";
                        if (_m.Groups.Count > 0)
                        {
                            // For pattern (?<y>\d+)-(\d+) on "12-34", the names are "0", "1", "y",
                            // giving rows "12-34", "12" and "34", each with position 0, because
                            // the position column is the match start and not the group start.
                            for (int j = 0; j < groupNames.Length; j++)
                            {
                                Row _r = new Row();
                                _r.Cells.Add(new Cell(_m.Groups[groupNames[j]].Value));
                                _r.Cells.Add(new Cell(_m.Index.ToString()));
                                _r.Cells.Add(new Cell(groupNames[j]));
                                tableModel1.Rows.Add(_r);
                            }
                        }
                        else
                        {
                            Row _r = new Row();
                            _r.Cells.Add(new Cell(_m.ToString()));
                            _r.Cells.Add(new Cell(_m.Index.ToString()));
                            _r.Cells.Add(new Cell(""));
                            tableModel1.Rows.Add(_r);
                        }
                    }
                    table1.EndUpdate();
                    RichRegexOutput.Text = tempstrs;
                    // The normal tab shows the number of matches; the list tab shows rows, that
                    // is, matches times group names.
                    TabTxtResult.Text = "普通结果(" + _mc.Count + ")";
                    tabPage10.Text = "列表展示(" + tableModel1.Rows.Count + ")";
                }
                catch (Exception ex)
                {
                    table1.EndUpdate();
                    MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void LnkRegexHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RyFiles.OpenUrl("http://www.runoob.com/regexp/regexp-metachar.html");
        }

        private void TxtRegexInput_DoubleClick(object sender, EventArgs e)
        {
            // The cast relies on this handler being wired only to the TextBoxEx2 input.
            TextBoxEx2 _t = (TextBoxEx2)sender;
            开发辅助工具.Controls.FrmText frm = new 开发辅助工具.Controls.FrmText();
            frm.Icon = this.Icon;
            frm.richTextBox1.Text = _t.Text;
            // The edited text is copied back only when the dialog returns OK; the form is then
            // disposed, because a dialog shown modally is not disposed when it closes.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                 _t.Text = frm.richTextBox1.Text;
            }
            frm.Dispose();
        }
    }
}
