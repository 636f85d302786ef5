/*
 * Writes a small project tree into a temporary folder. It then opens the tree the way the command
 * line does: Form1 in "get" mode for a .csproj, Form1 in "open" mode for a folder, or Init.Show
 * with "ver". Each test presses buttons by calling their click handlers by name through
 * TestEnv.Call. TestEnv.OnDialog decides how the next dialog is answered, and the function it
 * returns is read to check what the dialog said. Results are checked on the files afterwards.
 * TestEnv.SaveSetting stores the template folder and the reference dll folder that the create and
 * dll-update actions read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using Xunit;
using 开发辅助工具.Manager;
using 开发辅助工具.Tools;

namespace 开发辅助工具.Tests
{
    public class ProjectHelperTests
    {
        /// <summary>
        /// This is the version part the ver command is expected to write: two-digit year and month,
        /// a dot, the two-digit day, then 01. In this test it replaces 1901.0101 in both version
        /// lines.
        /// </summary>
        static readonly string Today = DateTime.Now.ToString("yyMM") + "." + DateTime.Now.ToString("dd") + "01";

        /// <summary>
        /// 一个项目目录:查看项目.ryp、Source 下的 .sln 和 .csproj、Properties\AssemblyInfo.cs、Bin 的输出;ref 是引用 dll 的文件夹
        /// </summary>
        static string NewTree(out string refDir)
        {
            // Lib.dll is "new" in the reference folder but "old" in both Bin outputs, so an update
            // shows up in the file text. The Debug .pdb and the Release .exe and .pdb give the
            // clean and pack tests something to remove or keep.
            string dir = TestEnv.NewFolder();
            refDir = Path.Combine(dir, "ref");
            string root = Path.Combine(dir, "项目");
            Write(Path.Combine(refDir, "Lib.dll"), "new");
            Write(Path.Combine(root, "查看项目.ryp"), "[project]\r\nname=测试项目\r\nengname=App\r\nusqver=2.1\r\nproglang=c#");
            Write(Path.Combine(root, "Source", "App.sln"), "Project(\"{FAE04EC0}\") = \"App\", \"App\\App.csproj\", \"{1234}\"\r\nEndProject");
            Write(Path.Combine(root, "Source", "App", "App.csproj"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">" +
                "<PropertyGroup><AssemblyName>App</AssemblyName></PropertyGroup>" +
                "<PropertyGroup><OutputPath>..\\..\\Bin\\Debug\\App\\</OutputPath><DefineConstants>DEBUG;TRACE;DY</DefineConstants></PropertyGroup>" +
                "<PropertyGroup><OutputPath>..\\..\\Bin\\Release\\App\\</OutputPath><DefineConstants>TRACE;DY</DefineConstants></PropertyGroup>" +
                "<ItemGroup><Reference Include=\"Lib\"><HintPath>..\\..\\Bin\\Debug\\App\\Lib.dll</HintPath></Reference></ItemGroup></Project>");
            Write(Path.Combine(root, "Source", "App", "Properties", "AssemblyInfo.cs"), "[assembly: AssemblyTitle(\"App\")]\r\n[assembly: AssemblyVersion(\"1.0.1901.0101\")]\r\n[assembly: AssemblyFileVersion(\"1.0.1901.0101\")]");
            Write(Path.Combine(root, "Bin", "Debug", "App", "Lib.dll"), "old");
            Write(Path.Combine(root, "Bin", "Debug", "App", "App.pdb"), "");
            Write(Path.Combine(root, "Bin", "Release", "App", "Lib.dll"), "old");
            Write(Path.Combine(root, "Bin", "Release", "App", "App.exe"), "exe");
            Write(Path.Combine(root, "Bin", "Release", "App", "App.pdb"), "");
            Write(Path.Combine(root, "Publish", "Publish.set"), "del:App.pdb");
            Write(Path.Combine(root, "CHANGELOG.md"), "# 日志");
            TestEnv.FreshUserDb();
            // An empty template path is stored together with refDir as the dll reference folder;
            // the create-project test stores a real template instead.
            TestEnv.SaveSetting("", refDir);
            return root;
        }

        static void Write(string file, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
        }

        static string Read(string root, params string[] parts)
        {
            return File.ReadAllText(Path.Combine(new[] { root }.Concat(parts).ToArray()));
        }

        /// <summary>
        /// 像命令行 get/open 那样打开主窗口,取出停靠的项目窗口
        /// </summary>
        static void Start<T>(string path, string mode, Action<T> act) where T : DockContent
        {
            // The main window is disposed as soon as act returns, so any assertion placed after
            // Start runs after the window has closed.
            using (var main = new Form1(path, mode))
            {
                act(main.Controls.OfType<DockPanel>().Single().Contents.OfType<T>().Single());
            }
        }

        static string[] Rows(Control frm)
        {
            // Only the second cell of each row is compared; for this tree the expected texts are
            // the Bin outputs, Source, Publish and the changelog.
            return TestEnv.Get<Table>(frm, "table1").TableModel.Rows.Cast<Row>().Select(r => r.Cells[1].Text).ToArray();
        }

        [Fact]
        public void VerStartBumpsBothVersionLines()
        {
            string root = NewTree(out _);
            // The folder is wrapped in quotes, as a command line would pass a path.
            Init.Show(new[] { "ver", "\"" + Path.Combine(root, "Source", "App") + "\"" });
            Assert.Equal("[assembly: AssemblyTitle(\"App\")]\r\n[assembly: AssemblyVersion(\"1.0." + Today + "\")]\r\n[assembly: AssemblyFileVersion(\"1.0." + Today + "\")]",
                Read(root, "Source", "App", "Properties", "AssemblyInfo.cs"));
        }

        [Fact]
        public void GetStartShowsTheProjectNameVersionDefinesAndFolders()
        {
            string root = NewTree(out _);
            Start<FrmProject>(Path.Combine(root, "Source", "App", "App.csproj"), "get", frm =>
            {
                Assert.Equal("App", frm.Text);
                Assert.Equal("测试项目", TestEnv.Get<Control>(frm, "TxtName").Text);
                Assert.Equal("1.0.1901.0101", TestEnv.Get<Control>(frm, "TxtProjectVer").Text);
                // The csproj constants contain DY and not TEST, which is expected to show as
                // RbCompany checked and ChkTestOn cleared.
                Assert.True(TestEnv.Get<RadioButton>(frm, "RbCompany").Checked);
                Assert.False(TestEnv.Get<CheckBox>(frm, "ChkTestOn").Checked);
                Assert.Equal(new[] { "Bin\\Debug", "Bin\\Release", "Source", "Publish", "CHANGELOG.md" }, Rows(frm));
            });
        }

        [Fact]
        public void GetSavesDefineConstantsAndTheRypFields()
        {
            string root = NewTree(out _);
            Start<FrmProject>(Path.Combine(root, "Source", "App", "App.csproj"), "get", frm =>
            {
                TestEnv.Get<CheckBox>(frm, "ChkTestOn").Checked = true;
                TestEnv.Get<RadioButton>(frm, "RbPersonal").Checked = true;
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(frm, "BtnSave2_Click");
                Assert.Contains("保存成功。", text());
                // Both PropertyGroups get the new constants, but only the Debug group keeps DEBUG;
                // DY is expected to give way to PERSONAL once RbPersonal is chosen.
                Assert.Contains("<DefineConstants>DEBUG;TRACE;TEST;PERSONAL</DefineConstants>", Read(root, "Source", "App", "App.csproj"));
                Assert.Contains("<DefineConstants>TRACE;TEST;PERSONAL</DefineConstants>", Read(root, "Source", "App", "App.csproj"));

                TestEnv.Get<Control>(frm, "TxtName").Text = "新名称";
                TestEnv.Get<CheckBox>(frm, "ChkConfuse").Checked = true;
                text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(frm, "BtnSave_Click");
                Assert.Contains("保存成功。", text());
                var ini = new ryCommon.Ini(Path.Combine(root, "查看项目.ryp"));
                Assert.Equal("新名称", ini.ReadIni("project", "name"));
                // The confuse checkbox is expected to be saved into the .ryp so that Ini reads it
                // back as a true boolean.
                Assert.True(ini.ReadIni("project", "confuse", false));
            });
        }

        [Fact]
        public void ProjectWindowWithoutAProjectSaysSoInsteadOfThrowing()
        {
            // An empty path means no project is loaded. Save and repair are called with no dialog
            // handler, so the test only needs them not to throw, while the two listed buttons must
            // each report an invalid project.
            using (var frm = new FrmProject(""))
            {
                TestEnv.Call(frm, "BtnSave_Click");
                TestEnv.Call(frm, "BtnRepairFolder_Click");
                foreach (var button in new[] { "BtnSave2_Click", "BtnUpdateVer_Click" })
                {
                    var text = TestEnv.OnDialog(f => f.Close());
                    TestEnv.Call(frm, button);
                    Assert.Contains("当前项目无效", text());
                }
            }
        }

        [Fact]
        public void GetInsertsTheChangelogBlock()
        {
            string root = NewTree(out _);
            Start<FrmProject>(Path.Combine(root, "Source", "App", "App.csproj"), "get", frm => TestEnv.Call(frm, "BtnInsertUpdate_Click"));
            // The block goes above the existing "# 日志" text, carries the engname and the version
            // from AssemblyInfo.cs, and uses 暂无 as the placeholder note.
            Assert.Equal("### " + DateTime.Now.ToString("yyyy-MM-dd") + "更新\r\n------\r\n#### App    V1.0.1901.0101\r\n暂无\r\n# 日志", Read(root, "CHANGELOG.md"));
        }

        [Fact]
        public void GetUpdatesDllsFromTheReferenceFolders()
        {
            string root = NewTree(out _);
            Start<FrmProject>(Path.Combine(root, "Source", "App", "App.csproj"), "get", frm =>
            {
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(frm, "BtnUpdateDll_Click");
                Assert.Contains("更新dll完成。", text());
                // BtnUpdateDll is expected to replace only the Debug copy, because Release still
                // reads "old" until BtnUpdateDllVer runs.
                Assert.Equal("new", Read(root, "Bin", "Debug", "App", "Lib.dll"));
                Assert.Equal("old", Read(root, "Bin", "Release", "App", "Lib.dll"));

                text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(frm, "BtnUpdateDllVer_Click");
                Assert.Contains("更新dll完成。", text());
                Assert.Equal("new", Read(root, "Bin", "Release", "App", "Lib.dll"));
            });
        }

        [Fact]
        public void GetCleansPdbFilesAfterAsking()
        {
            string root = NewTree(out _);
            Start<FrmProject>(Path.Combine(root, "Source", "App", "App.csproj"), "get", frm =>
            {
                Func<string> done = null;
                // The confirmation dialog's handler registers the handler for the "清理完成" dialog
                // before answering Yes, because that second dialog only appears after the first
                // one closes.
                var ask = TestEnv.OnDialog(f =>
                {
                    done = TestEnv.OnDialog(g => g.Close());
                    f.DialogResult = DialogResult.Yes;
                });
                TestEnv.Call(frm, "BtnClean_Click");
                Assert.Contains("是否要进行清理不必要的文件", ask());
                Assert.Contains("清理完成。", done());
            });
            // These checks run after the window is disposed: every .pdb under Bin must be gone
            // while App.exe stays.
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "Bin"), "*.pdb", SearchOption.AllDirectories));
            Assert.True(File.Exists(Path.Combine(root, "Bin", "Release", "App", "App.exe")));
        }

        [Fact]
        public void GetPacksIntoPublishShowingTheStates()
        {
            string root = NewTree(out _);
            bool confirm = Obvitec_Db.IsCloseConfirm;
            try
            {
                Start<FrmProject>(Path.Combine(root, "Source", "App", "App.csproj"), "get", frm =>
                {
                    // The main window is shown, and the loop below pumps messages with DoEvents
                    // for at most 200 × 20 ms = 4 s until BtnBatchZip is enabled again, so the
                    // state label changes made during packing get recorded.
                    frm.DockPanel.FindForm().Show();
                    var states = new List<string>();
                    var label = TestEnv.Get<Label>(frm, "LblState");
                    label.TextChanged += (s, e) => states.Add(label.Text);
                    var button = TestEnv.Get<Control>(frm, "BtnBatchZip");
                    TestEnv.Call(frm, "BtnBatchZip_Click");
                    for (int i = 0; i < 200 && !button.Enabled; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(new[] { "状态:正在生成输出底包", "状态:正在压缩绿色版", "状态:打包完成" }, states);
                });
            }
            finally
            {
                // IsCloseConfirm is restored whatever closing the shown window did to it, so later
                // tests see the original value.
                Obvitec_Db.IsCloseConfirm = confirm;
            }
            // Only App.exe and Lib.dll are expected in OriginalFiles, which means the Release
            // App.pdb is left out of the package.
            Assert.Equal(new[] { "App.exe", "Lib.dll" }, Directory.GetFiles(Path.Combine(root, "Publish", "OriginalFiles")).Select(Path.GetFileName).OrderBy(f => f));
            // The green zip is named after the engname and the AssemblyInfo version.
            Assert.True(File.Exists(Path.Combine(root, "Publish", "Green", "App_1.0.1901.0101.zip")));
        }

        [Fact]
        public void OpenListsTheFolderAndItsButtonsWork()
        {
            string root = NewTree(out _);
            Start<FrmPathInfo>(Path.Combine(root, "Source"), "open", frm =>
            {
                // The Source folder is opened, but TxtFolder shows the project root that holds
                // 查看项目.ryp, and TxtUSQ_Ver comes from the .ryp's usqver.
                Assert.Equal(root, TestEnv.Get<Control>(frm, "TxtFolder").Text);
                Assert.Equal("2.1", TestEnv.Get<Control>(frm, "TxtUSQ_Ver").Text);
                Assert.Equal(new[] { "Bin\\Debug", "Bin\\Release", "Source", "Publish", "CHANGELOG.md" }, Rows(frm));

                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(frm, "BtnUpdateDll_Click");
                Assert.Contains("更新dll完成。", text());
                // Unlike FrmProject's BtnUpdateDll, this window's button is expected to refresh
                // the Release copy.
                Assert.Equal("new", Read(root, "Bin", "Release", "App", "Lib.dll"));

                TestEnv.Call(frm, "BtnInsertUpdate_Click");
                Assert.StartsWith("### " + DateTime.Now.ToString("yyyy-MM-dd") + "更新\r\n------\r\n#### App    V1.0.1901.0101\r\n", Read(root, "CHANGELOG.md"));
            });
        }

        [Fact]
        public void OpenWithoutRypAtTheRootOrWithoutSourceDoesNotThrow()
        {
            // NewTree is only needed here to save the settings; the folders opened below are
            // different ones.
            NewTree(out _);
            Start<FrmPathInfo>(TestEnv.NewFolder(), "open", frm =>
            {
                // An empty folder and the filesystem root both give an empty TxtFolder and no
                // rows, and updating dlls must still finish.
                Assert.Equal("", TestEnv.Get<Control>(frm, "TxtFolder").Text);
                Assert.Empty(Rows(frm));
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(frm, "BtnUpdateDll_Click");
                Assert.Contains("更新dll完成。", text());
            });
            Start<FrmPathInfo>("/", "open", frm => Assert.Equal("", TestEnv.Get<Control>(frm, "TxtFolder").Text));
            // 只有 查看项目.ryp、还没有 Source 的项目:插入更新日志什么也不做
            string root = TestEnv.NewFolder();
            Write(Path.Combine(root, "查看项目.ryp"), "[project]\r\nname=空项目");
            Start<FrmPathInfo>(root, "open", frm => TestEnv.Call(frm, "BtnInsertUpdate_Click"));
            Assert.False(File.Exists(Path.Combine(root, "CHANGELOG.md")));
        }

        [Fact]
        public void CreateProjectBuildsTheTreeFromTheTemplates()
        {
            NewTree(out string refDir);
            string template = Path.Combine(TestEnv.NewFolder(), "Obvitec");
            Write(Path.Combine(template, "Obvitec_Project.csproj"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">" +
                "<PropertyGroup><RootNamespace>Obvitec_Project</RootNamespace><AssemblyName>Obvitec_Project</AssemblyName></PropertyGroup>" +
                "<PropertyGroup><OutputPath>..\\..\\Bin\\Debug\\</OutputPath></PropertyGroup><PropertyGroup><OutputPath>..\\..\\Bin\\Release\\</OutputPath></PropertyGroup></Project>");
            Write(Path.Combine(template, "Obvitec_Project.csproj.user"), "<Project />");
            Write(Path.Combine(template, "Properties", "AssemblyInfo.cs"), "old");
            Write(Path.Combine(template, "Properties", "Resources.Designer.cs"), "namespace Obvitec_Project.Properties {}");
            Write(Path.Combine(template, "frmmain.Designer.cs"), "new Obvitec_Project.Properties.Resources()");
            Write(Path.Combine(template, "obj", "x.cache"), "");
            TestEnv.SaveSetting(template, refDir);
            // 创建项目从 Application.StartupPath\SysDb 读模板
            TestEnv.BesideHost("SysDb", sysDb =>
            {
                string folder = TestEnv.NewFolder();
                using (var frm = new FrmCreateProject())
                {
                    frm.TxtFolder.Text = folder;
                    frm.TxtProjectName.Text = "演示";
                    frm.TxtProjectEngName.Text = "ab";
                    var text = TestEnv.OnDialog(f => f.Close());
                    // The English name "ab" must be rejected, and the target folder must stay
                    // empty.
                    TestEnv.Call(frm, "BtnCreate_Click");
                    Assert.Contains("无效的项目名称(英文)", text());
                    Assert.Empty(Directory.GetFileSystemEntries(folder));

                    // A name with a space is accepted: the space is kept in folder and file names
                    // but removed in AssemblyName and the namespace, where it becomes MyTool.
                    frm.TxtProjectEngName.Text = "My Tool";
                    text = TestEnv.OnDialog(f => f.Close());
                    TestEnv.Call(frm, "BtnCreate_Click");
                    Assert.Contains("创建成功。", text());
                }
                string root = Path.Combine(folder, "演示"), src = Path.Combine(root, "Source", "My Tool");
                foreach (var d in new[] { "Bin/Debug", "Res/ThirdParty", "Res/Images", "Publish/Green/HistoryVer", "Publish/Install/HistoryVer", "Publish/OriginalFiles", "Publish/UpdateFile", "Help" })
                {
                    Assert.True(Directory.Exists(Path.Combine(root, d)), d);
                }
                Assert.Equal("My Tool", new ryCommon.Ini(Path.Combine(root, "查看项目.ryp")).ReadIni("project", "engname"));
                Assert.Contains("Release\\My Tool\\My Tool.exe", Read(root, "Bin", "混淆_Release.nrproj"));
                Assert.Equal(File.ReadAllText(Path.Combine(sysDb, ".gitignore")), Read(root, ".gitignore"));
                // Ordinal order puts the capital M names before frmmain; the obj folder of the
                // template must not be copied.
                Assert.Equal(new[] { "My Tool.csproj", "My Tool.csproj.user", "frmmain.Designer.cs" }, Directory.GetFiles(src).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
                Assert.False(Directory.Exists(Path.Combine(src, "obj")));
                Assert.Contains("[assembly: AssemblyTitle(\"My Tool\")]", Read(src, "Properties", "AssemblyInfo.cs"));
                // The template's Obvitec_Project namespace must be replaced in
                // Resources.Designer.cs.
                Assert.Equal("namespace MyTool.Properties {}", Read(src, "Properties", "Resources.Designer.cs"));
                Assert.Contains("<AssemblyName>MyTool</AssemblyName>", Read(src, "My Tool.csproj"));
                // The OutputPath gains a subfolder named after the project.
                Assert.Contains("<OutputPath>..\\..\\Bin\\Debug\\My Tool\\</OutputPath>", Read(src, "My Tool.csproj"));
            });
        }

        [Fact]
        public void MessageBoxFormCopiesTheCodeItBuilds()
        {
            // 对话框设置存在 Application.StartupPath\UserDb\MessageBox.xml;测试时那里是测试宿主的文件夹
            string file = Path.Combine(Application.StartupPath, "UserDb", "MessageBox.xml");
            // The form keeps its settings in this file, so the test saves the file's text
            // beforehand. The finally block then either restores that text or, if the file did not
            // exist, deletes it.
            string old = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                using (var frm = new FrmMessageBox())
                {
                    TestEnv.Get<Control>(frm, "CbbTitle").Text = "\"提示\"";
                    TestEnv.Get<Control>(frm, "TxtContent").Text = "是否\"继续\"C:\\";
                    TestEnv.Get<RadioButton>(frm, "RbIconQuestion").Checked = true;
                    TestEnv.Get<RadioButton>(frm, "RbBtnYesNo").Checked = true;
                    TestEnv.Get<CheckBox>(frm, "ChkResultYes").Checked = true;
                    var preview = TestEnv.OnDialog(f => f.DialogResult = DialogResult.Yes);
                    TestEnv.Call(frm, "BtnCreate_Click");
                    // The preview must already show the content escaped for a C# string literal:
                    // each quote becomes \" and each backslash becomes \\.
                    Assert.Contains("是否\\\"继续\\\"C:\\\\", preview());
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                // Answering Yes to the preview is expected to close the form with OK and put the
                // code on the clipboard. Because ChkResultYes is checked, the call is wrapped in a
                // switch that has a DialogResult.Yes case.
                Assert.Equal("switch(MessageBox.Show(\"是否\\\"继续\\\"C:\\\\\",\"\\\"提示\\\"\",MessageBoxButtons.YesNo,MessageBoxIcon.Question))\r\n{\r\n   case DialogResult.Yes:\r\n        break;\r\n}",
                    Clipboard.GetText());
            }
            finally
            {
                if (old == null)
                {
                    File.Delete(file);
                }
                else
                {
                    File.WriteAllText(file, old);
                }
            }
        }
    }
}
