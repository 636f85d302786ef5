/*
 * Tests of RyProject's version-info reading, DLL refreshing and packing, and of ReactorXML saving,
 * each working in a fresh folder from TestEnv.NewFolder. Each test writes small input files, calls
 * the method under test, and compares the returned values, the rewritten files and the reported
 * state messages with exact expected values. UpdateDlls reads its CRLF-separated list of reference
 * folders from the setting written by TestEnv.SaveSetting, so that setting is written before each
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using Xunit;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void GetVerInfoReadsTheAttributesAndSkipsComments()
        {
            string file = Path.Combine(TestEnv.NewFolder(), "AssemblyInfo.cs");
            File.WriteAllText(file, "//[assembly: AssemblyVersion(\"9.9.9.9\")]\r\n[assembly: AssemblyTitle(\"标题\")]\r\n[assembly: AssemblyCompany(\"公司\")]\r\n" +
                "[assembly: AssemblyCopyright(\"Copyright 2019\")]\r\n[assembly: AssemblyVersion(\"1.2.3.4\")]\r\n[assembly: AssemblyFileVersion(\"1.2.3.5\")]");
            var info = RyProject.GetVerInfo(file);
            // Both arrays list the fields in the same order; Description and Product have no
            // attribute in the file, so they are expected as empty strings rather than null.
            Assert.Equal(new[] { "标题", "", "公司", "", "Copyright 2019", "1.2.3.4", "1.2.3.5" },
                new[] { info.Title, info.Description, info.Company, info.Product, info.Copyright, info.Version, info.FileVersion });
            // A file that does not exist gives an empty Version instead of throwing.
            Assert.Equal("", RyProject.GetVerInfo(file + ".missing").Version);
        }

        [Fact]
        public void UpdateDllsCopiesNewerDllsAndListsTheFailedCopies()
        {
            string dir = TestEnv.NewFolder();
            // Bin is listed as a reference folder as well as being the target, so the only source
            // found for Bin\Self.dll is that file itself.
            string refDir = Path.Combine(dir, "ref"), bin = Path.Combine(dir, "Bin");
            Directory.CreateDirectory(refDir);
            Directory.CreateDirectory(Path.Combine(bin, "App"));
            File.WriteAllText(Path.Combine(refDir, "Lib.dll"), "new");
            File.WriteAllText(Path.Combine(bin, "App", "Lib.dll"), "old");
            File.WriteAllText(Path.Combine(bin, "Self.dll"), "self");
            // Self.dll 只在 Bin 里找到,复制到它自己身上会失败
            TestEnv.SaveSetting("", refDir + "\r\n" + bin);
            // The count of 1 is the single replacement of App\Lib.dll from ref; the failed
            // self-copy is not counted and goes into fails instead.
            Assert.Equal(1, new RyProject().UpdateDlls(bin, out string fails));
            Assert.Equal("new", File.ReadAllText(Path.Combine(bin, "App", "Lib.dll")));
            // Each failure is written as "source -> target" followed by CRLF.
            Assert.Equal(Path.Combine(bin, "Self.dll") + " -> " + Path.Combine(bin, "Self.dll") + "\r\n", fails);

            TestEnv.SaveSetting("", refDir);
            // After the first run App\Lib.dll already holds the ref copy, and Self.dll has no
            // source outside Bin, so nothing is copied and fails is an empty string rather than
            // null.
            Assert.Equal(0, new RyProject().UpdateDlls(bin, out fails));
            Assert.Equal("", fails);
        }

        [Fact]
        public void PackFillsOriginalFilesByPublishSetAndZipsThem()
        {
            string dir = TestEnv.NewFolder();
            File.WriteAllText(Path.Combine(dir, "查看项目.ryp"), "[project]\r\nname=测试\r\nengname=App\r\nconfuse=1");
            string release = Path.Combine(dir, "Bin", "Release", "App");
            foreach (var f in new[] { "App.exe", "Lib.dll", "UserDb/MyDb.dat", "SysDb/Tools.dat" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(release, f)));
                File.WriteAllText(Path.Combine(release, f), f);
            }
            Directory.CreateDirectory(Path.Combine(dir, "Source", "App", "Properties"));
            File.WriteAllText(Path.Combine(dir, "Source", "App", "Properties", "AssemblyInfo.cs"), "[assembly: AssemblyVersion(\"1.2.3.4\")]");
            string green = Path.Combine(dir, "Publish", "Green");
            Directory.CreateDirectory(green);
            // A zip with the target name already exists; the assertion below expects it to be
            // moved into HistoryVer, not overwritten.
            File.WriteAllText(Path.Combine(green, "App_1.2.3.4.zip"), "old");
            // Lines starting with # are comments; del:UserDb removes that folder from the output,
            // and del:Db names a folder the release output lacks, so the test also expects a
            // missing target to be tolerated.
            File.WriteAllText(Path.Combine(dir, "Publish", "Publish.set"), "#del表示删除文件;copy表示复制文件;\r\n#原目录:Bin\\Debug\\或Bin\\Release,目标目录:Publish\\OriginalFiles\r\ndel:UserDb\r\ndel:Db\r\ncopy:SysDb\\*->SysDb\\");
            var states = new List<string>();
            var project = new RyProject();
            // The event's string argument is the progress message, so the list records the stages
            // in order.
            project.OnStateChanged += (s, e) => states.Add(e);
            project.Pack(dir);

            Assert.Equal(new[] { "未设置混淆程序,跳过混淆", "正在生成输出底包", "正在压缩绿色版", "打包完成" }, states);
            string original = Path.Combine(dir, "Publish", "OriginalFiles");
            // OriginalFiles is the release output minus UserDb, as Publish.set directs.
            Assert.Equal(new[] { "App.exe", "Lib.dll", "SysDb/Tools.dat" }, Files(original));
            Assert.Equal("old", File.ReadAllText(Path.Combine(green, "HistoryVer", "App_1.2.3.4.zip")));
            string unzipped = Path.Combine(dir, "unzipped");
            ZipFile.ExtractToDirectory(Path.Combine(green, "App_1.2.3.4.zip"), unzipped);
            // The zip holds exactly the OriginalFiles tree, and the content check below shows the
            // files were copied, not created empty.
            Assert.Equal(Files(original), Files(unzipped));
            Assert.Equal("SysDb/Tools.dat", File.ReadAllText(Path.Combine(unzipped, "SysDb", "Tools.dat")));
        }

        static string[] Files(string folder)
        {
            // Produces relative paths with forward slashes, sorted, so comparisons depend on
            // neither enumeration order nor separator; folder.Length + 1 strips the folder and one
            // separator, so folder must not end with a separator.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length + 1).Replace('\\', '/')).OrderBy(f => f).ToArray();
        }

        [Fact]
        public void PackWithoutRypOnlyReportsIt()
        {
            var states = new List<string>();
            var project = new RyProject();
            project.OnStateChanged += (s, e) => states.Add(e);
            project.Pack(TestEnv.NewFolder());
            project.Pack("");
            // Both an empty folder and an empty path raise exactly one state each, the same
            // not-a-project message, and nothing more.
            Assert.Equal(new[] { "找不到查看项目.ryp,不是有效的项目目录", "找不到查看项目.ryp,不是有效的项目目录" }, states);
        }

        [Fact]
        public void ReactorXmlSavesTheListIntoTheSysDbTemplate()
        {
            var reactor = new ReactorXML();
            // The template is read from SysDb next to the test binaries.
            reactor.LoadXML(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysDb", "混淆.nrproj"));
            string file = Path.Combine(TestEnv.NewFolder(), "混淆_Release.nrproj");
            // The first entry is expected as Main_Assembly, and the other two as Assembly/Filename
            // entries in the order galreNo then Lib, which is not the input order.
            reactor.Save(file, new List<string> { "Release\\App\\App.exe", "Release\\App\\Lib.dll", "Release\\App\\galreNo.dll" });
            var xml = new XmlDocument();
            xml.Load(file);
            Assert.Equal("Release\\App\\App.exe", xml.SelectSingleNode("Reactor_Project/Main_Assembly").InnerText);
            Assert.Equal(new[] { "Release\\App\\galreNo.dll", "Release\\App\\Lib.dll" }, xml.SelectNodes("Reactor_Project/Assembly/Filename").Cast<XmlNode>().Select(n => n.InnerText));
        }
    }
}
