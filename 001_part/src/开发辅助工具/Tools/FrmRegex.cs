/*
 * Runs the pattern typed in the search box against the input text and shows results two ways: each
 * whole match on its own line in the read-only output box, and one table row per group per match
 * with the group's value, the match's start index and the group name. The tab captions carry
 * counts, which are reset before a search and refreshed after it or after a failure.
 * Double-clicking the input opens a modal editor, and its text is copied back only on OK.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using ryCommon;
using galreNo.Controls;

namespace 开发辅助工具.Tools
{
    public partial class FrmRegex : DockContent
    {
        public FrmRegex()
        {
            InitializeComponent();
        }

        private void RySearchRegex_OnSearch(object sender, EventArgs e)
        {
            // A blank or whitespace-only pattern is rejected before any output is cleared, but the
            // pattern used later is not trimmed, so surrounding spaces stay part of it.
            if (RySearchRegex.Text.Trim() == "")
            {
                MessageBox.Show("正则表达式不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            RichRegexOutput.Text = "";
            table1.TableModel.Rows.Clear();
            tabPage10.Text = "列表展示(" + tableModel1.Rows.Count.ToString() + ")";
            TabTxtResult.Text = "普通结果(正在读取)";

            bool isignCase = ChkIgnoreCase.Checked;
            bool isMultiline = ChkMultiline.Checked;
            string sRegex = RySearchRegex.Text;
            string sInput = TxtRegexInput.Text;
            table1.BeginUpdate();
            try
            {
                RegexOptions TheOption = RegexOptions.None;
                // Options start at None, so plain assignment is enough here, and Multiline is then
                // OR-ed in so both can apply.
                if (isignCase) TheOption = RegexOptions.IgnoreCase;
                if (isMultiline) TheOption = TheOption | RegexOptions.Multiline;
                // An invalid pattern throws here, and the match collection is evaluated lazily, so
                // Count can throw too; both cases land in the catch.
                Regex theRegex = new Regex(sRegex, TheOption);
                MatchCollection theMatch = theRegex.Matches(sInput);
                // Numbered group names come first, then named ones. For pattern a(b) on "xab" the
                // names are "0" and "1", so the single match at index 1 adds rows ("ab", 1, "0")
                // and ("b", 1, "1"), and the text output gets "ab".
                string[] groupName = theRegex.GetGroupNames();

                string temp = "";
                for (int iM = 0; iM < theMatch.Count; iM++)
                {
                    Match pm = theMatch[iM];
                    temp += pm.ToString() + "\r\n";
                    if (pm.Groups.Count > 0)
                    {
                        for (int i1 = 0; i1 < groupName.Length; i1++)
                        {
                            Row row = new Row();
                            row.Cells.Add(new Cell(pm.Groups[groupName[i1]].Value));
                            row.Cells.Add(new Cell(pm.Index.ToString()));
                            row.Cells.Add(new Cell(groupName[i1]));
                            tableModel1.Rows.Add(row);
                        }
                    }
                    else
                    {
                        Row row = new Row();
                        row.Cells.Add(new Cell(pm.ToString()));
                        row.Cells.Add(new Cell(pm.Index.ToString()));
                        row.Cells.Add(new Cell(""));
                        tableModel1.Rows.Add(row);
                    }
                }
                table1.EndUpdate();

                RichRegexOutput.Text = temp;
                TabTxtResult.Text = "普通结果(" + theMatch.Count.ToString() + ")";
                tabPage10.Text = "列表展示(" + tableModel1.Rows.Count.ToString() + ")";
            }
            catch (Exception err)
            {
                // The EndUpdate in the try block was skipped, so the table is closed here. Rows
                // added before the failure stay and are counted in the caption.
                table1.EndUpdate();
                TabTxtResult.Text = "普通结果(" + (0).ToString() + ")";
                tabPage10.Text = "列表展示(" + tableModel1.Rows.Count.ToString() + ")";
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void LnkRegexHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RyFiles.OpenUrl(@"http://www.runoob.com/regexp/regexp-metachar.html");
        }

        private void TxtRegexInput_DoubleClick(object sender, EventArgs e)
        {
            // Reads and writes the sender cast to RichTextBox2, so attaching this handler to
            // another control type would throw here.
            RichTextBox2 TheRichtext = (RichTextBox2)sender;

            开发辅助工具.Controls.FrmText theFrm = new Controls.FrmText();
            theFrm.Icon = this.Icon;
            theFrm.richTextBox1.Text = TheRichtext.Text;

            DialogResult dia = theFrm.ShowDialog();
            if (dia == DialogResult.OK)
            {
                TheRichtext.Text = theFrm.richTextBox1.Text;
            }
            theFrm.Dispose();
        }

        private void FrmRegex_Load(object sender, EventArgs e)
        {
        }
    }
}
