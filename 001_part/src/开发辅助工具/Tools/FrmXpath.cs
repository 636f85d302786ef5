/*
 * Runs an XPath expression against the HTML typed into TxtHtmlInput, parsed with HtmlAgilityPack.
 * Each match is written both as a line of plain text and as a table row holding its value and node
 * name, and both tab titles then show the row count. Double-clicking the input opens it in a
 * larger text dialog for editing.
 */
using System;
using System.Windows.Forms;
using HtmlAgilityPack;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using galreNo.Controls;

namespace 开发辅助工具.Tools
{
    public partial class FrmXpath : DockContent
    {
        /// <summary>
        /// XPath查询:用XPath表达式从HTML文本中找出节点,列出节点的文本或HTML
        /// </summary>
        public FrmXpath()
        {
            InitializeComponent();
        }

        private void RySearchXpath_OnSearch(object sender, EventArgs e)
        {
            // A blank expression returns before anything is cleared, so the previous results stay
            // visible.
            if (RySearchXpath.Text.Trim() == "")
            {
                MessageBox.Show("XPath表达式不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both views are emptied up front, so a failed query leaves them empty instead of
            // showing old matches.
            RichXpathOutput.Text = "";
            table1.TableModel.Rows.Clear();
            table1.BeginUpdate();
            try
            {
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(TxtHtmlInput.Text);
                // 没有匹配的节点时返回null;表达式无效时抛出异常
                HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes(RySearchXpath.Text);
                string temp = "";
                if (nodes != null)
                {
                    foreach (HtmlNode node in nodes)
                    {
                        // With ChkOuterHtml checked, each match is shown with its own tag markup;
                        // otherwise only its text content is shown.
                        string value = ChkOuterHtml.Checked ? node.OuterHtml : node.InnerText;
                        temp += value + "\r\n";
                        Row row = new Row();
                        row.Cells.Add(new Cell(value));
                        row.Cells.Add(new Cell(node.Name));
                        tableModel1.Rows.Add(row);
                    }
                }
                table1.EndUpdate();
                RichXpathOutput.Text = temp;
            }
            catch (Exception err)
            {
                // EndUpdate is needed on this path too, so that the BeginUpdate above is always
                // paired and the table draws again.
                table1.EndUpdate();
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The count comes from the table rows. An invalid expression throws in SelectNodes
            // before any row is added, so the titles then show 0.
            TabTxtResult.Text = "普通结果(" + tableModel1.Rows.Count.ToString() + ")";
            tabPage10.Text = "列表展示(" + tableModel1.Rows.Count.ToString() + ")";
        }

        private void TxtHtmlInput_DoubleClick(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to RichTextBox2 controls, here
            // TxtHtmlInput.
            RichTextBox2 TheRichtext = (RichTextBox2)sender;
            开发辅助工具.Controls.FrmText theFrm = new Controls.FrmText();
            theFrm.Icon = this.Icon;
            theFrm.richTextBox1.Text = TheRichtext.Text;
            if (theFrm.ShowDialog() == DialogResult.OK)
            {
                TheRichtext.Text = theFrm.richTextBox1.Text;
            }
            theFrm.Dispose();
        }
    }
}
