using System.Linq;
using System.Windows.Forms;
using Xunit;
using XPTable.Models;
using 开发辅助工具.Tools;

namespace 开发辅助工具.Tests
{
    public class ToolTests
    {
        [Fact]
        public void RegexListsEachGroupOfEachMatchAndReportsABadPattern()
        {
            using (var form = new FrmRegex())
            {
                TestEnv.Get<Control>(form, "TxtRegexInput").Text = "a1 b22 C333";
                var regex = TestEnv.Get<Control>(form, "RySearchRegex");
                var rows = TestEnv.Get<TableModel>(form, "tableModel1").Rows;
                regex.Text = "([a-z])(\\d+)";
                TestEnv.Call(form, "RySearchRegex_OnSearch");
                Assert.Equal(new[] { "a1", "b22" }, TestEnv.Get<RichTextBox>(form, "RichRegexOutput").Lines.Where(l => l != ""));
                Assert.Equal(6, rows.Count);
                Assert.Equal(new[] { "b", "3", "1" }, new[] { rows[4].Cells[0].Text, rows[4].Cells[1].Text, rows[4].Cells[2].Text });
                TestEnv.Get<CheckBox>(form, "ChkIgnoreCase").Checked = true;
                TestEnv.Call(form, "RySearchRegex_OnSearch");
                Assert.Equal("普通结果(3)", TestEnv.Get<TabPage>(form, "TabTxtResult").Text);

                regex.Text = "(a";
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(form, "RySearchRegex_OnSearch");
                Assert.Contains("提示", text());
                Assert.Equal("普通结果(0)", TestEnv.Get<TabPage>(form, "TabTxtResult").Text);
            }
        }

        [Fact]
        public void EncodeConvertsAsTheTextIsTyped()
        {
            using (var form = new FrmEncode())
            {
                var from = TestEnv.Get<Control>(form, "TxtFromCode");
                var result = TestEnv.Get<Control>(form, "TxtResultCode");
                from.Text = "abc";
                Assert.Equal("YWJj", result.Text);
                TestEnv.Get<RadioButton>(form, "RbURLEncode").Checked = true;
                from.Text = "a b&中";
                Assert.Equal("a+b%26%E4%B8%AD", result.Text);
                TestEnv.Get<RadioButton>(form, "RbURLDecode").Checked = true;
                from.Text = "a+b%26%E4%B8%AD";
                Assert.Equal("a b&中", result.Text);
                TestEnv.Get<RadioButton>(form, "RbMD5").Checked = true;
                Assert.Equal("ff0b8cd6c2394ed2f37e39db0f0b06f3", result.Text);
                // 无效的Base64解码时结果为空
                TestEnv.Get<RadioButton>(form, "RbBase64Decode").Checked = true;
                from.Text = "不是base64";
                Assert.Equal("", result.Text);
            }
        }

        [Fact]
        public void XpathListsTheMatchingNodesAndReportsABadExpression()
        {
            using (var form = new FrmXpath())
            {
                TestEnv.Get<Control>(form, "TxtHtmlInput").Text = "<ul><li><a href='/a'>甲</a></li><li><a>乙</a></li><li>丙</li></ul>";
                var xpath = TestEnv.Get<Control>(form, "RySearchXpath");
                var rows = TestEnv.Get<TableModel>(form, "tableModel1").Rows;
                xpath.Text = "//a[@href]";
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Equal(1, rows.Count);
                Assert.Equal("甲", rows[0].Cells[0].Text);
                Assert.Equal("列表展示(1)", TestEnv.Get<TabPage>(form, "tabPage10").Text);

                TestEnv.Get<CheckBox>(form, "ChkOuterHtml").Checked = true;
                xpath.Text = "//li";
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Equal(3, rows.Count);
                Assert.Equal("<li>丙</li>", rows[2].Cells[0].Text);

                xpath.Text = "//table";
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Equal(0, rows.Count);

                xpath.Text = "//li[";
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Contains("提示", text());
                Assert.Equal("普通结果(0)", TestEnv.Get<TabPage>(form, "TabTxtResult").Text);
            }
        }
    }
}
