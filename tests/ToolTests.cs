/*
 * Opens each tool window, sets its inputs through the private controls, and checks what the
 * window's change and click handlers produce. Most tools recompute as soon as a text box or radio
 * button changes, so assertions follow the assignment directly. Search tools are run by calling
 * their OnSearch or click handler. Bad input is covered too: an error dialog is answered through
 * TestEnv.OnDialog, armed before the call, and the result area must be emptied or reset. The QR
 * code test needs the mod folder beside the test host and a shown form so the screen capture has
 * something to read.
 */
using System;
using System.Drawing;
using System.IO;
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
                // With the lower-case pattern only a1 and b22 match; C333 matches only once case
                // is ignored.
                TestEnv.Get<Control>(form, "TxtRegexInput").Text = "a1 b22 C333";
                var regex = TestEnv.Get<Control>(form, "RySearchRegex");
                var rows = TestEnv.Get<TableModel>(form, "tableModel1").Rows;
                regex.Text = "([a-z])(\\d+)";
                TestEnv.Call(form, "RySearchRegex_OnSearch");
                Assert.Equal(new[] { "a1", "b22" }, TestEnv.Get<RichTextBox>(form, "RichRegexOutput").Lines.Where(l => l != ""));
                // Each match lists the whole match and both groups, so two matches give 6 rows;
                // row 4 is group 1 of the second match: b, at index 3, length 1.
                Assert.Equal(6, rows.Count);
                Assert.Equal(new[] { "b", "3", "1" }, new[] { rows[4].Cells[0].Text, rows[4].Cells[1].Text, rows[4].Cells[2].Text });
                TestEnv.Get<CheckBox>(form, "ChkIgnoreCase").Checked = true;
                TestEnv.Call(form, "RySearchRegex_OnSearch");
                // Ignoring case adds C333, and the result tab title carries the count 3.
                Assert.Equal("普通结果(3)", TestEnv.Get<TabPage>(form, "TabTxtResult").Text);

                // An unbalanced parenthesis cannot be parsed; the hint dialog is closed and the
                // count falls back to 0.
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
                // Base64 encoding is the starting mode, and the result follows the source text as
                // it changes: abc gives YWJj.
                Assert.Equal("YWJj", result.Text);
                TestEnv.Get<RadioButton>(form, "RbURLEncode").Checked = true;
                from.Text = "a b&中";
                // URL encoding turns the space into +, & into %26 and 中 into its UTF-8 bytes E4 B8
                // AD.
                Assert.Equal("a+b%26%E4%B8%AD", result.Text);
                TestEnv.Get<RadioButton>(form, "RbURLDecode").Checked = true;
                from.Text = "a+b%26%E4%B8%AD";
                Assert.Equal("a b&中", result.Text);
                TestEnv.Get<RadioButton>(form, "RbMD5").Checked = true;
                // Switching the mode alone recomputes: the MD5 shown is of the encoded string
                // still in the source box.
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
                // Of the three items, only the first link has href, the second link has none and
                // the third item has no link.
                TestEnv.Get<Control>(form, "TxtHtmlInput").Text = "<ul><li><a href='/a'>甲</a></li><li><a>乙</a></li><li>丙</li></ul>";
                var xpath = TestEnv.Get<Control>(form, "RySearchXpath");
                var rows = TestEnv.Get<TableModel>(form, "tableModel1").Rows;
                xpath.Text = "//a[@href]";
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                // //a[@href] finds one node, whose inner text 甲 is listed; the list tab title
                // carries the count 1.
                Assert.Equal(1, rows.Count);
                Assert.Equal("甲", rows[0].Cells[0].Text);
                Assert.Equal("列表展示(1)", TestEnv.Get<TabPage>(form, "tabPage10").Text);

                // With outer HTML on, each row holds the element's markup, so the third li keeps
                // its tags.
                TestEnv.Get<CheckBox>(form, "ChkOuterHtml").Checked = true;
                xpath.Text = "//li";
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Equal(3, rows.Count);
                Assert.Equal("<li>丙</li>", rows[2].Cells[0].Text);

                // A valid expression with no match empties the table.
                xpath.Text = "//table";
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Equal(0, rows.Count);

                // An unclosed predicate cannot be compiled; the hint dialog is closed and the text
                // result tab shows 0.
                xpath.Text = "//li[";
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(form, "RySearchXpath_OnSearch");
                Assert.Contains("提示", text());
                Assert.Equal("普通结果(0)", TestEnv.Get<TabPage>(form, "TabTxtResult").Text);
            }
        }

        [Fact]
        public void JsonFormatsIntoTheEditorBuildsTheTreeAndReportsBadJson()
        {
            using (var form = new FrmJson())
            {
                var editor = TestEnv.Get<galreNo.HighlightEditor>(form, "highlightEditor1");
                var tree = TestEnv.Get<TreeView>(form, "treeView1");
                editor.Text = "{\"name\":\"Tom\",\"tags\":[\"a\"],\"addr\":{\"city\":\"BJ\"}}";
                // Formatting rewrites the editor with four-space indentation and rebuilds the
                // tree: a leaf shows key:value|type, a container only its key.
                TestEnv.Call(form, "BtnFormat_Click");
                Assert.Contains("\n    \"name\": \"Tom\",", editor.Text.Replace("\r", ""));
                Assert.Equal(new[] { "name:Tom|String", "tags", "addr" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("city:BJ|String", tree.Nodes[2].Nodes[0].Text);
                // With city under addr selected, copy puts its value BJ on the clipboard, and
                // expand leaves the addr node expanded.
                tree.SelectedNode = tree.Nodes[2].Nodes[0];
                TestEnv.Call(form, "复制键值ToolStripMenuItem_Click");
                Assert.Equal("BJ", Clipboard.GetText());
                TestEnv.Call(form, "展开ToolStripMenuItem_Click");
                Assert.True(tree.Nodes[2].IsExpanded);

                // A top-level array appears as one root node whose children are its elements; the
                // null x shows an empty value and the type Null.
                editor.Text = "[1,{\"x\":null}]";
                TestEnv.Call(form, "BtnFormat_Click");
                Assert.Equal("x:|Null", tree.Nodes[0].Nodes[1].Nodes[0].Text);

                // Truncated JSON brings up an error dialog and leaves the tree empty.
                editor.Text = "{\"a\":1,";
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(form, "BtnFormat_Click");
                Assert.Contains("错误", text());
                Assert.Empty(tree.Nodes);
            }
        }

        [Fact]
        public void StrCountCountsBytesHanziLettersAndDigits()
        {
            using (var form = new FrmStrCount())
            {
                var editor = TestEnv.Get<galreNo.HighlightEditor>(form, "highlightEditor1");
                // Counts for ab1汉, are written one per line; keeping only each line's digits gives
                // 6 bytes with the hanzi counted as two, 5 characters, 1 hanzi, 2 letters and 1
                // digit.
                TestEnv.Get<Control>(form, "TxtFromCode").Text = "ab1汉,";
                var counts = editor.Text.Split('\n').Select(l => new string(l.Where(char.IsDigit).ToArray()));
                Assert.Equal(new[] { "6", "5", "1", "2", "1" }, counts);
                TestEnv.Get<Control>(form, "TxtFromCode").Text = "汉字12";
                // 汉字12 is also 6 bytes, two for each hanzi and one for each digit; the number on
                // the first line follows padding.
                Assert.StartsWith("字节数:            6个", editor.Text);
                // 打开时焦点在结果编辑框里
                form.Show();
                // DoEvents lets the shown form handle its pending messages, so focus has moved
                // before it is checked.
                Application.DoEvents();
                Assert.True(editor.Focused);
            }
        }

        [Fact]
        public void StrToCodeEscapesQuotesAndBackslashesAndSplitsLines()
        {
            using (var form = new FrmStrToCode())
            {
                var editor = TestEnv.Get<galreNo.HighlightEditor>(form, "highlightEditor1");
                TestEnv.Get<Control>(form, "TxtFromCode").Text = "a\"\\b\r\nc";
                // C# output has one Append per source line, with the quote written as \" and the
                // backslash doubled.
                Assert.Equal(" StringBuilder sb = new StringBuilder();\r\n sb.Append(\"a\\\"\\\\b\");\r\n sb.Append(\"c\");", editor.Text);
                TestEnv.Get<RadioButton>(form, "RbStrToJS").Checked = true;
                // JavaScript output starts a var and adds each further line with sb=sb+.
                Assert.Equal("var sb=\"a\\\"\\\\b\";\r\n sb=sb+\"c\";", editor.Text);
                TestEnv.Get<RadioButton>(form, "RbStrToASP").Checked = true;
                // ASP output doubles the quote, keeps the backslash as is, and ends every line but
                // the last with & vbCrLf.
                Assert.Equal("sb=\"a\"\"\\b\" & vbCrLf \r\nsb=sb & \"c\"", editor.Text);
                TestEnv.Get<RadioButton>(form, "RbStrToQuickJS").Checked = true;
                TestEnv.Get<Control>(form, "TxtFromCode").Text = "</script>\\";
                // The quick JS form wraps the code in a script element and splits </script> into
                // "</scr"+"ipt>" so the string cannot end that element early; the backslash is
                // doubled.
                Assert.Equal("<script>\r\nvar sb=\"</scr\"+\"ipt>\\\\\"; document.write(sb);\r\n</script>", editor.Text);
            }
        }

        [Fact]
        public void ColorListsTheConversionsOfThePickedColour()
        {
            using (var form = new FrmColor())
            {
                var rows = TestEnv.Get<TableModel>(form, "tableModel1").Rows;
                // Setting the colour control's BackColor refreshes the conversion table.
                TestEnv.Get<Control>(form, "superColor1").BackColor = Color.FromArgb(0, 128, 128);
                string Value(string title) => rows.Cast<Row>().Single(r => r.Cells[0].Text == title).Cells[1].Text;
                // For teal (0,128,128) the hex is #008080 and the Delphi value orders bytes blue,
                // green, red, so $00808000; lightness 128/255 is 25.10% at hue 180, and black is
                // 1−128/255 ≈ 50% with cyan 100.
                Assert.Equal("#008080", Value("16进制颜色值"));
                Assert.Equal("$00808000", Value("Delphi颜色值"));
                Assert.Equal("hsl(180.00,100.00%,25.10%)", Value("HSL颜色值"));
                Assert.Equal("100,0,0,50", Value("CMYK"));
                TestEnv.Get<Control>(form, "superColor1").BackColor = Color.Red;
                // Red (255,0,0) becomes $000000FF in blue, green, red order.
                Assert.Equal("$000000FF", Value("Delphi颜色值"));
                // Selecting row 3 copies that row's value, the hex form #FF0000, into the value
                // box.
                TestEnv.Get<TableModel>(form, "tableModel1").Selections.AddCells(3, 0, 3, 2);
                Assert.Equal("#FF0000", TestEnv.Get<Control>(form, "TxtValue").Text);
            }
        }

        [Fact]
        public void TimeConvertsUnixAndJsTimestampsBothWays()
        {
            using (var form = new FrmTime())
            {
                TestEnv.Get<Control>(form, "TxtFromUnixTime").Text = "1700000000";
                // The expected text is built from the machine's local time, so the check holds in
                // any time zone.
                var local = DateTimeOffset.FromUnixTimeSeconds(1700000000).LocalDateTime;
                Assert.Equal(local.ToString("yyyy-MM-dd dddd HH:mm:ss"), TestEnv.Get<Control>(form, "TxtResultTime").Text);
                // The JS timestamp is the Unix one in milliseconds: 1700000000 × 1000.
                Assert.Equal("1700000000000", TestEnv.Get<Control>(form, "TxtJSTime1").Text);
                // One day later adds 86400 seconds: 1700000000 + 86400 = 1700086400.
                TestEnv.Get<DateTimePicker>(form, "dateTimePickerEX1").Value = local.AddDays(1);
                Assert.Equal("1700086400", TestEnv.Get<Control>(form, "TxtResultUnixTime").Text);
                Assert.Equal("1700086400000", TestEnv.Get<Control>(form, "TxtJSTime2").Text);
                TestEnv.Get<Control>(form, "TxtFromJSTime3").Text = "1234567890123";
                // 1234567890123 ms divided by 1000 drops the 123 ms remainder, giving 1234567890.
                Assert.Equal("1234567890", TestEnv.Get<Control>(form, "TxtUnixTime3").Text);
                // 不是数字的时间戳当作0
                TestEnv.Get<Control>(form, "TxtFromJSTime3").Text = "abc";
                Assert.Equal("0", TestEnv.Get<Control>(form, "TxtUnixTime3").Text);
            }
        }

        [Fact]
        public void SetupCopiesTheCommandAndItsParameters()
        {
            using (var form = new FrmSetup())
            {
                // The first button copies the running executable's path, the second the argument
                // line with the project macros.
                TestEnv.Call(form, "BtnCopyExe_Click");
                Assert.Equal(Application.ExecutablePath, Clipboard.GetText());
                TestEnv.Call(form, "BtnCopyPram_Click");
                Assert.Equal("get \"$(ProjectDir)$(ProjectFileName)\"", Clipboard.GetText());
            }
        }

        [Fact]
        public void QrCodeIsCreatedDecodedFromItsFileAndFromTheScreen()
        {
            // 背景图从 Application.StartupPath\mod\qr_bg.jpg 读
            TestEnv.BesideHost("mod", _ =>
            {
                using (var form = new FrmQrCode())
                {
                    string dir = TestEnv.NewFolder();
                    var result = TestEnv.Get<Control>(form, "TxtToResult");
                    var path = TestEnv.Get<Control>(form, "TxtQrCodePath");
                    TestEnv.Get<Control>(form, "TxtFromStr").Text = "二维码 QR 123";
                    // The created image is 306 by 306; saving it as PNG and decoding that file
                    // must give back the same text, hanzi and spaces included.
                    TestEnv.Call(form, "BtnCreate_Click");
                    Assert.Equal(new Size(306, 306), TestEnv.Get<PictureBox>(form, "pictureBox1").Image.Size);
                    TestEnv.Get<PictureBox>(form, "pictureBox1").Image.Save(dir + "/qr.png");
                    path.Text = dir + "/qr.png";
                    TestEnv.Call(form, "BtnAnaly_Click");
                    Assert.Equal("二维码 QR 123", result.Text);

                    // 截图: 解析页上显示着二维码
                    form.Show();
                    // Tab 1 is the decode page; DoEvents paints it so the capture can read the
                    // code from the screen, and clearing the result first proves that the capture
                    // filled it.
                    TestEnv.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                    Application.DoEvents();
                    result.Text = "";
                    TestEnv.Call(form, "BtnCapture_Click");
                    Assert.Equal("二维码 QR 123", result.Text);

                    // 不是图片的文件清空结果
                    File.WriteAllText(dir + "/bad.png", "not an image");
                    path.Text = dir + "/bad.png";
                    TestEnv.Call(form, "BtnAnaly_Click");
                    Assert.Equal("", result.Text);
                    // The decode page's picture is cleared along with the result.
                    Assert.Null(TestEnv.Get<PictureBox>(form, "pictureBox2").Image);
                }
            });
        }
    }
}
