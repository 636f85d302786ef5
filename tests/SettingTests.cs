/*
 * Drives the settings window and the main window's settings button through reflection and
 * scheduled dialog handlers. It then checks that the user database, the registry and the reopened
 * window agree with what was entered. Each test starts from a fresh user database, so rows and
 * settings from other tests cannot leak in. Dialogs are answered by a handler registered with
 * TestEnv.OnDialog before the call that opens them, and the returned function yields the dialog's
 * text once it has appeared. Answer opens FrmSetting modally as the settings button would, and
 * Rows reads VarInfo so the on-screen table can be compared with storage.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using XPTable.Models;
using Xunit;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    public class SettingTests
    {
        [Fact]
        public void DeletingWithNothingSelectedWarns()
        {
            // A new, empty user database means no variable exists, so nothing can be selected when
            // the delete handler runs.
            TestEnv.FreshUserDb();
            using (var form = new FrmSetting())
            {
                // The handler is armed before the delete handler runs because that call blocks
                // inside the message box; closing the box lets the call return, and only then is
                // the captured text checked.
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(form, "删除变量ToolStripMenuItem_Click");
                Assert.Contains("请先选择要删除的项。", text());
            }
        }

        /// <summary>
        /// Names of the four path text boxes on the settings window, in the same order as the
        /// values array below; the first three are typed into and the last is filled through the
        /// browse dialog.
        /// </summary>
        static readonly string[] PathBoxes = { "TxtCshapeBasePath", "TxtReferenceDll", "TxtReactorPath", "TxtWinRARPath" };

        [Fact]
        public void PathsAreSavedAndShownAgainAfterReopeningAndRyProjectReadsThem()
        {
            TestEnv.FreshUserDb();
            // An empty file is put beside the test host before the main window opens and is
            // deleted in the finally block, so the host folder is left as it was found.
            string flag = Application.StartupPath + "\\测试.txt";
            File.WriteAllText(flag, "");
            try
            {
                using (var form = new Form1("", ""))
                {
                    form.Show();
                    string rar = Path.Combine(TestEnv.NewFolder(), "WinRAR.exe");
                    File.WriteAllText(rar, "");
                    // The DLL value spans two lines to check that a multi-line list survives
                    // saving and reloading unchanged; the WinRAR value is a real file because an
                    // open-file dialog accepts only existing files by default.
                    var values = new[] { "/base/项目", "/dll/a" + Environment.NewLine + "/dll/b", "/reactor/r.exe", rar };
                    var shown = TestEnv.OnDialog(f =>
                    {
                        for (int i = 0; i < 3; i++) TestEnv.Get<TextBox>(f, PathBoxes[i]).Text = values[i];
                        // WinRAR 的路径用“浏览”在打开文件的对话框里选
                        TestEnv.OnDialog(d =>
                        {
                            // The inner handler is armed inside the settings dialog just before
                            // BtnWinRARPath_Click opens the file dialog, so its first tick finds
                            // that dialog and not the settings window; the name goes into the
                            // editable box of exact ComboBox type, then Open is clicked.
                            TestEnv.AllControls(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = rar;
                            TestEnv.AllControls(d).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        });
                        TestEnv.Call(f, "BtnWinRARPath_Click");
                        TestEnv.Call(f, "BtnOK_Click");
                    });
                    // The click blocks until the handler above presses OK; the text captured from
                    // that dialog must contain 设置.
                    TestEnv.Get<Button>(form, "BtnSetting").PerformClick();
                    Assert.Contains("设置", shown());

                    string[] reopened = null;
                    // A second opening reads all four boxes and cancels, so the comparison is with
                    // what the window loads back, not with what was typed.
                    TestEnv.OnDialog(f =>
                    {
                        reopened = PathBoxes.Select(b => TestEnv.Get<TextBox>(f, b).Text).ToArray();
                        TestEnv.Call(f, "BtnCancel_Click");
                    });
                    TestEnv.Get<Button>(form, "BtnSetting").PerformClick();
                    Assert.Equal(values, reopened);

                    // A RyProject built after saving must report the stored base path and the
                    // two-line DLL list.
                    var project = new RyProject();
                    Assert.Equal(values[0], project.CshapeBasePath);
                    Assert.Equal(values[1], project.ReferenceDllPath);
                }
            }
            finally
            {
                File.Delete(flag);
            }
        }

        [Fact]
        public void FileAssociationsAreWrittenSeenCheckedOnReopeningAndRemoved()
        {
            TestEnv.FreshUserDb();
            // The 32-bit view of HKEY_CLASSES_ROOT is used, and whether .ryp and folder already
            // existed is recorded so cleanup deletes only keys this test created.
            RegistryKey root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
            bool hadRyp = root.OpenSubKey(".ryp") != null, hadFolder = root.OpenSubKey("folder") != null;
            try
            {
                Answer(f =>
                {
                    TestEnv.Get<CheckBox>(f, "ChkAss_Ryp").Checked = true;
                    TestEnv.Get<CheckBox>(f, "ChkAss_Folder").Checked = true;
                    TestEnv.Call(f, "BtnOK_Click");
                });
                // With both boxes ticked, each key gets a shell\ryUSQ verb whose default value is
                // the menu text and whose command is the quoted executable path, open, and the
                // quoted %1 argument.
                foreach (var key in new[] { ".ryp", "folder" })
                {
                    Assert.Equal("用睿元开发助手打开", root.OpenSubKey(key + "\\shell\\ryUSQ").GetValue(""));
                    Assert.Equal("\"" + Application.ExecutablePath + "\" open \"%1\"", root.OpenSubKey(key + "\\shell\\ryUSQ\\command").GetValue(""));
                }

                bool[] seen = null;
                // Reopening must show both boxes ticked; unticking them and pressing OK must
                // remove both verb keys.
                Answer(f =>
                {
                    seen = new[] { TestEnv.Get<CheckBox>(f, "ChkAss_Ryp").Checked, TestEnv.Get<CheckBox>(f, "ChkAss_Folder").Checked };
                    TestEnv.Get<CheckBox>(f, "ChkAss_Ryp").Checked = false;
                    TestEnv.Get<CheckBox>(f, "ChkAss_Folder").Checked = false;
                    TestEnv.Call(f, "BtnOK_Click");
                });
                Assert.Equal(new[] { true, true }, seen);
                Assert.Null(root.OpenSubKey(".ryp\\shell\\ryUSQ"));
                Assert.Null(root.OpenSubKey("folder\\shell\\ryUSQ"));
                // A third opening must show both boxes clear once the verbs are gone.
                Answer(f =>
                {
                    seen = new[] { TestEnv.Get<CheckBox>(f, "ChkAss_Ryp").Checked, TestEnv.Get<CheckBox>(f, "ChkAss_Folder").Checked };
                    TestEnv.Call(f, "BtnCancel_Click");
                });
                Assert.Equal(new[] { false, false }, seen);
            }
            finally
            {
                // Cleanup runs even after a failed assertion: the verbs are removed through the
                // form's own method, then a whole key is deleted only if it did not exist before;
                // passing false keeps a missing key from throwing.
                using (var form = new FrmSetting())
                {
                    form.DelFileAssociation(".ryp", "ryUSQ");
                    form.DelFileAssociation("folder", "ryUSQ");
                }
                if (!hadRyp) root.DeleteSubKeyTree(".ryp", false);
                if (!hadFolder) root.DeleteSubKeyTree("folder", false);
            }
        }

        [Fact]
        public void VariablesAddedEditedAndDeletedShowTheSameRowsAsTheTable()
        {
            TestEnv.FreshUserDb();
            using (var form = new FrmSetting())
            {
                form.Show();
                var model = TestEnv.Get<TableModel>(form, "tableModel1");
                // Each variable needs its own handler because one handler serves only one dialog.
                foreach (var v in new[] { new[] { "LIB", "D:\\lib", "库" }, new[] { "BIN", "D:\\bin", "输出" } })
                {
                    var title = TestEnv.OnDialog(f => Fill(f, v));
                    TestEnv.Call(form, "新增变量ToolStripMenuItem_Click");
                    Assert.StartsWith("添加变量", title());
                }
                // The on-screen rows and the VarInfo rows read in id order must match exactly,
                // order included.
                Assert.Equal(Rows(), Listed(model));

                // Cells 0 to 2 of row 0 select the LIB row; the edit dialog must open filled with
                // its stored values before new ones are typed.
                model.Selections.AddCells(0, 0, 0, 2);
                string[] loaded = null;
                var edit = TestEnv.OnDialog(f =>
                {
                    loaded = new[] { "TxtVarName", "TxtVarValue", "TxtDes" }.Select(b => TestEnv.Get<TextBox>(f, b).Text).ToArray();
                    Fill(f, new[] { "LIB", "E:\\lib", "新库" });
                });
                TestEnv.Call(form, "修改变量ToolStripMenuItem_Click");
                Assert.StartsWith("修改变量", edit());
                Assert.Equal(new[] { "LIB", "D:\\lib", "库" }, loaded);

                // Clearing first leaves only row 1, BIN, selected; answering Yes to the
                // confirmation deletes it.
                model.Selections.Clear();
                model.Selections.AddCells(1, 0, 1, 2);
                var ask = TestEnv.OnDialog(f => f.DialogResult = DialogResult.Yes);
                TestEnv.Call(form, "删除变量ToolStripMenuItem_Click");
                Assert.Contains("确定要删除该项吗", ask());

                // Afterwards only the edited LIB row remains, on screen and in the database.
                Assert.Equal(new[] { "LIB|E:\\lib|新库" }, Listed(model));
                Assert.Equal(Listed(model), Rows());
            }
        }

        /// <summary>
        /// 像设置按钮那样模态打开设置窗口,由 act 操作
        /// </summary>
        static void Answer(Action<Form> act)
        {
            // The handler must be armed before ShowDialog, which blocks until act closes the
            // window.
            TestEnv.OnDialog(act);
            using (var form = new FrmSetting())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Types name, value and description into a variable dialog and presses OK, which also
        /// closes it.
        /// </summary>
        static void Fill(Form f, string[] v)
        {
            TestEnv.Get<TextBox>(f, "TxtVarName").Text = v[0];
            TestEnv.Get<TextBox>(f, "TxtVarValue").Text = v[1];
            TestEnv.Get<TextBox>(f, "TxtDes").Text = v[2];
            TestEnv.Call(f, "BtnOK_Click");
        }

        static string[] Listed(TableModel model)
        {
            // Joins each row's cell texts with |, the same shape Rows builds from the database.
            return model.Rows.Select(r => string.Join("|", r.Cells.Select(c => c.Text))).ToArray();
        }

        /// <summary>
        /// VarInfo 表里的行;每行都记下了添加和修改时间
        /// </summary>
        static string[] Rows()
        {
            // Opens its own connection to whatever user database is current and frees it before
            // asserting on the rows.
            var db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            db.ConnDb(Obvitec_Db.User_SQLConn);
            var rows = db.ReadData("select * from VarInfo order by id").Tables[0].Rows.Cast<DataRow>().ToArray();
            db.Free();
            // Besides returning name|value|description strings, the helper fails the test if any
            // row lacks an add or edit time.
            Assert.All(rows, r => Assert.True(r["addTime"] is DateTime && r["editTime"] is DateTime));
            return rows.Select(r => r["VarName"] + "|" + r["VarValue"] + "|" + r["Des"]).ToArray();
        }
    }
}
