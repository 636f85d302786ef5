/*
 * UI tests that drive Form1 directly: they set the search box text, call private key and click
 * handlers through reflection, and click items in the docked tabs' context menus. Each test starts
 * with TestEnv.FreshUserDb, so the tool list and start-up tabs begin from their defaults. Helpers
 * read the type names of the docked contents and the first-column texts of the result table.
 * Dialogs are answered through TestEnv.OnDialog, whose returned function gives a string that is
 * checked for the dialog's message.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using Xunit;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    public class SearchAndMenuTests
    {
        static string[] Docked(Form1 form)
        {
            // Gives type names in the DockPanel's content order; Single expects exactly one
            // DockPanel on the form.
            return form.Controls.OfType<DockPanel>().Single().Contents.Select(c => c.GetType().Name).ToArray();
        }

        static void Key(object form, string handler, Keys key)
        {
            // Calls the private handler with the form as sender, as the event wiring would.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(key) });
        }

        static void Search(Form1 form, string text)
        {
            // Assigning Text alone runs the search; the callers read the table right after, so the
            // filtering is expected to finish synchronously.
            TestEnv.Get<galreNo.rySearch>(form, "rySearch1").Text = text;
        }

        static string[] Listed(Form1 form)
        {
            // The first cell holds the tool name shown in the list.
            return TestEnv.Get<TableModel>(form, "tableModel1").Rows.Select(r => r.Cells[0].Text).ToArray();
        }

        /// <summary>
        /// 像右键点标签那样打开它的菜单,再点第 index 项;返回菜单打开时该项是否打勾
        /// </summary>
        static bool ClickTabMenu(Form1 form, string tool, int index)
        {
            var content = form.Controls.OfType<DockPanel>().Single().Contents.Cast<DockContent>().Single(c => c.GetType().Name == tool);
            // Activating first makes the menu act on this tab.
            content.Activate();
            var menu = content.TabPageContextMenuStrip;
            // Showing the menu lets its opening logic set the check marks before Checked is read.
            menu.Show(form, 0, 0);
            var item = (ToolStripMenuItem)menu.Items[index];
            // Read before the click, because the click changes the state.
            bool was = item.Checked;
            menu.Close();
            item.PerformClick();
            return was;
        }

        [Fact]
        public void SearchListsToolsByNamePinyinOrKeywordAndHidesWhenNothingMatches()
        {
            TestEnv.FreshUserDb();
            using (var form = new Form1("", ""))
            {
                form.Show();
                var table = TestEnv.Get<Table>(form, "table1");
                // The cases cover a name fragment, pinyin initials, an English keyword, and a
                // Chinese keyword, each matching exactly one tool.
                foreach (var (text, tool) in new[] { ("正则", "正则表达式"), ("zzbds", "正则表达式"), ("base64", "编码解码"), ("二维码", "二维码生成和读取") })
                {
                    Search(form, text);
                    Assert.Equal(new[] { tool }, Listed(form));
                    // The column header shows the match count in parentheses.
                    Assert.Equal("工具名称(1)", TestEnv.Get<TextColumn>(form, "textColumn4").Text);
                    Assert.True(table.Visible, text);
                }
                Search(form, "json");
                // "json" matches more than one tool, and the header count follows the row count.
                Assert.Equal("工具名称(" + Listed(form).Length + ")", TestEnv.Get<TextColumn>(form, "textColumn4").Text);
                Assert.Contains("Json查看", Listed(form));
                Search(form, "没有这个工具");
                Assert.Empty(Listed(form));
                // With no matches the table is hidden, not just emptied.
                Assert.False(table.Visible);
            }
        }

        [Fact]
        public void DownAndEnterOrAClickOpensTheTool()
        {
            TestEnv.FreshUserDb();
            using (var form = new Form1("", ""))
            {
                form.Show();
                Search(form, "zz");
                // Down moves from the search box into the result table, and Return in the table
                // opens the selected tool, the regex tool matched by "zz".
                Key(form, "RySearch1_KeyDown", Keys.Down);
                Key(form, "Table1_KeyDown", Keys.Return);
                Assert.Equal("FrmRegex", Docked(form).Last());
                // Opening a tool hides the result table.
                Assert.False(TestEnv.Get<Table>(form, "table1").Visible);

                // Uppercase initials still match, so the pinyin search is expected to ignore case.
                Search(form, "SJCZH");
                TestEnv.Get<TableModel>(form, "tableModel1").Selections.AddCells(0, 0, 0, 1);
                TestEnv.Call(form, "Table1_Click");
                Assert.Equal("FrmTime", Docked(form).Last());
            }
        }

        [Fact]
        public void EveryListedToolOpens()
        {
            TestEnv.FreshUserDb();
            using (var form = new Form1("", ""))
            {
                form.Show();
                // Searching something and then clearing it lists all tools; Tag holds the type
                // name relative to the 开发辅助工具 namespace.
                Search(form, "x");
                Search(form, "");
                var model = TestEnv.Get<TableModel>(form, "tableModel1");
                var addrs = model.Rows.Select(r => r.Tag.ToString()).ToArray();
                Assert.Equal(11, addrs.Length);
                for (int i = 0; i < addrs.Length; i++)
                {
                    // 找不到的工具会弹出消息框,先确认类型存在
                    Assert.NotNull(typeof(Form1).Assembly.GetType("开发辅助工具." + addrs[i]));
                    // Opening a tool hides the table, so the list is rebuilt before each row is
                    // selected.
                    Search(form, "x");
                    Search(form, "");
                    model.Selections.AddCells(i, 0, i, 1);
                    TestEnv.Call(form, "Table1_Click");
                    // The newly docked tab is last, and its type name is the last dot-separated
                    // part of the Tag.
                    Assert.Equal(addrs[i].Split('.').Last(), Docked(form).Last());
                }
            }
        }

        [Fact]
        public void ToolMarkedToOpenAtStartIsDockedNextTimeAndUnmarkingRestoresTheDefaults()
        {
            TestEnv.FreshUserDb();
            // These four tabs are docked when no tool is marked to open at start.
            var defaults = new[] { "FrmWebGet", "FrmXpath", "FrmRegex", "FrmEncode" };
            using (var form = new Form1("", ""))
            {
                form.Show();
                Search(form, "jsonck");
                TestEnv.Get<TableModel>(form, "tableModel1").Selections.AddCells(0, 0, 0, 1);
                TestEnv.Call(form, "Table1_Click");
                // Menu item 2 is the open-at-start mark; neither tab, including the default
                // FrmRegex, is marked yet, and both clicks mark them.
                Assert.False(ClickTabMenu(form, "FrmJson", 2));
                Assert.False(ClickTabMenu(form, "FrmRegex", 2));
            }
            using (var form = new Form1("", ""))
            {
                // Checked before Show: the constructor already docks only the marked tools, in
                // marking order, in place of the defaults.
                Assert.Equal(new[] { "FrmRegex", "FrmJson" }, Docked(form));
                form.Show();
                // Both tabs now open marked, and these clicks unmark them.
                Assert.True(ClickTabMenu(form, "FrmJson", 2));
                Assert.True(ClickTabMenu(form, "FrmRegex", 2));
            }
            using (var form = new Form1("", ""))
            {
                // With no tool marked, the defaults return.
                Assert.Equal(defaults, Docked(form));
            }
        }

        [Fact]
        public void TabMenuClosesTheOthersAfterOneConfirmationAndThenItsOwnTab()
        {
            TestEnv.FreshUserDb();
            try
            {
                using (var form = new Form1("", ""))
                {
                    form.Show();
                    // 一个自己不肯关闭的标签(比如还有没保存的内容)留下来
                    var keeper = new DockContent();
                    keeper.FormClosing += (s, e) => e.Cancel = true;
                    // This tab refuses to close, so it remains after "close others".
                    keeper.Show(form.Controls.OfType<DockPanel>().Single());
                    var asked = TestEnv.OnDialog(f => f.DialogResult = DialogResult.OK);
                    // Menu item 1 closes the other tabs after a single confirmation, which is
                    // answered OK.
                    ClickTabMenu(form, "FrmXpath", 1);
                    Assert.Contains("是否确定要关闭", asked());
                    Assert.Equal(new[] { "FrmXpath", "DockContent" }, Docked(form));
                    // The confirm-on-close flag is still on after the answer.
                    Assert.True(Obvitec_Db.IsCloseConfirm);

                    asked = TestEnv.OnDialog(f => f.DialogResult = DialogResult.OK);
                    // Menu item 0 closes this tab itself and asks again.
                    ClickTabMenu(form, "FrmXpath", 0);
                    Assert.Contains("是否确定要关闭", asked());
                    Assert.Equal(new[] { "DockContent" }, Docked(form));
                }
            }
            finally
            {
                // The flag is static, so it is restored even on failure to keep other tests
                // unaffected.
                Obvitec_Db.IsCloseConfirm = true;
            }
        }

        [Fact]
        public void ToolManagementScanRewritesTheHintPathsOfTheProjectsBelowTheFolder()
        {
            TestEnv.FreshUserDb();
            string dir = TestEnv.NewFolder(), lib = Path.Combine(dir, "lib"), proj = Path.Combine(dir, "src", "App", "App.csproj");
            Directory.CreateDirectory(lib);
            Directory.CreateDirectory(Path.GetDirectoryName(proj));
            File.WriteAllText(Path.Combine(lib, "ryCommon.dll"), "");
            File.WriteAllText(proj, "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><ItemGroup>" +
                "<Reference Include=\"ryCommon\"><HintPath>..\\..\\old\\ryCommon.dll</HintPath></Reference></ItemGroup></Project>");
            TestEnv.SaveSetting("", lib);
            // The marker file is created before the form opens and deleted in finally so it does
            // not stay for other tests.
            string flag = Application.StartupPath + "\\测试.txt";
            File.WriteAllText(flag, "");
            try
            {
                using (var form = new Form1("", ""))
                {
                    form.Show();
                    Func<string> done = null;
                    // Runs when the tool management dialog appears: it fills in the folder and
                    // starts the scan.
                    var dialog = TestEnv.OnDialog(f =>
                    {
                        TestEnv.Get<TextBox>(f, "TxtFolder").Text = dir;
                        TestEnv.Call(f, "BtnScan_Click");
                        // 扫描在后台进行,完成后的消息框出现时作答并关闭扫描窗口;10 秒没有消息框也关闭
                        var timer = new Timer { Interval = 50 };
                        var end = DateTime.Now.AddSeconds(10);
                        timer.Tick += (s, e) =>
                        {
                            if (DateTime.Now > end) { timer.Dispose(); f.Close(); return; }
                            // While the scan window is still the newest open form, the completion
                            // message has not appeared.
                            if (Application.OpenForms.Cast<Form>().Last() == f) return;
                            timer.Dispose();
                            // The completion message is answered OK, and the scan window is closed
                            // through BeginInvoke so the close runs after the message box returns.
                            done = TestEnv.OnDialog(m => { m.DialogResult = DialogResult.OK; f.BeginInvoke(new Action(f.Close)); });
                        };
                        timer.Start();
                    });
                    // The click shows the tool management dialog modally and returns only after
                    // the handler above has closed it.
                    TestEnv.Get<Button>(form, "BtnTools").PerformClick();
                    Assert.Contains("项目自动更新设置", dialog());
                    // A null here means no completion message appeared within the 10 seconds.
                    Assert.NotNull(done);
                    Assert.Contains("更新完成。", done());
                }
            }
            finally
            {
                File.Delete(flag);
            }
            // The project two folders below dir was found, and its HintPath now points at the
            // absolute path of the dll in lib.
            Assert.Contains("<HintPath>" + Path.Combine(lib, "ryCommon.dll") + "</HintPath>", File.ReadAllText(proj));
        }
    }
}
