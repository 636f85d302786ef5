/*
 * Tests of RyProject.UpdateVer and SetCSproj on files in a fresh TestEnv folder. UpdateVer is
 * checked against a version built from the current clock, and SetCSproj against the rewritten
 * project text. When CopyDllToBin is set, SetCSproj is also checked for copying the reference into
 * Bin\Debug.
 */
using System;
using System.IO;
using System.Text;
using Xunit;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    public class RyProjectTests
    {
        [Fact]
        public void UpdateVerRewritesBothVersionLinesAndKeepsThreePartVersions()
        {
            string dir = TestEnv.NewFolder();
            string file = Path.Combine(dir, "AssemblyInfo.cs");
            // The file has a commented-out line that must stay unchanged, a four-part
            // AssemblyVersion, and a three-part AssemblyFileVersion.
            File.WriteAllText(file, "// [assembly: AssemblyVersion(\"9.9.9.9\")]\r\n[assembly: AssemblyVersion(\"1.2.1001.0107\")]\r\n[assembly: AssemblyFileVersion(\"1.2.3\")]");
            RyProject.UpdateVer(file);
            // Major and minor are kept, the third part becomes yyMM, and the fourth becomes dd
            // followed by a two-digit counter that is expected to start at 01.
            string ver = "1.2." + DateTime.Now.ToString("yyMM") + "." + DateTime.Now.ToString("dd") + "01";
            var lines = File.ReadAllLines(file);
            Assert.Equal("// [assembly: AssemblyVersion(\"9.9.9.9\")]", lines[0]);
            Assert.Equal("[assembly: AssemblyVersion(\"" + ver + "\")]", lines[1]);
            // The three-part FileVersion is expected to stay as it was.
            Assert.Equal("[assembly: AssemblyFileVersion(\"1.2.3\")]", lines[2]);
            // 同一天再次生成,末位加一
            RyProject.UpdateVer(file);
            // A second run with today's version already in place raises only the two-digit
            // counter, 01 to 02, and keeps the rest.
            Assert.Equal("[assembly: AssemblyVersion(\"" + ver.Substring(0, ver.Length - 2) + "02\")]", File.ReadAllLines(file)[1]);
        }

        [Fact]
        public void SetCSprojPointsHintPathsAtTheReferenceFolders()
        {
            string dir = TestEnv.NewFolder();
            string refDir = Path.Combine(dir, "ref");
            Directory.CreateDirectory(refDir);
            File.WriteAllText(Path.Combine(refDir, "Lib.dll"), "");
            // The ref folder, holding only Lib.dll, is the single reference folder.
            TestEnv.SaveSetting("", refDir);
            string proj = Path.Combine(dir, "App.csproj");
            // The project uses the MSBuild namespace and has separate Debug and Release OutputPath
            // groups.
            File.WriteAllText(proj, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\">" +
                "<PropertyGroup><RootNamespace>Old</RootNamespace><AssemblyName>Old</AssemblyName></PropertyGroup>" +
                "<PropertyGroup><OutputPath>bin\\Debug\\</OutputPath></PropertyGroup><PropertyGroup><OutputPath>bin\\Release\\</OutputPath></PropertyGroup>" +
                "<ItemGroup><Reference Include=\"Lib\"><HintPath>..\\packages\\Lib.dll</HintPath></Reference>" +
                "<Reference Include=\"Other\"><HintPath>..\\packages\\Other.dll</HintPath></Reference></ItemGroup></Project>", Encoding.UTF8);
            // Only Lib is found in the reference folder, so only its HintPath becomes the absolute
            // ref path. The name "New App" loses its space in AssemblyName (NewApp) but keeps it
            // in the Release OutputPath.
            new RyProject().SetCSproj(proj, "New App");
            string text = File.ReadAllText(proj);
            Assert.Contains("<HintPath>" + Path.Combine(refDir, "Lib.dll") + "</HintPath>", text);
            Assert.Contains("<HintPath>..\\packages\\Other.dll</HintPath>", text);
            Assert.Contains("<AssemblyName>NewApp</AssemblyName>", text);
            Assert.Contains("<OutputPath>..\\..\\Bin\\Release\\New App\\</OutputPath>", text);
            // Elements added to a namespaced XmlDocument without the namespace URI would be
            // written with xmlns="", so its absence shows they were created in the MSBuild
            // namespace.
            Assert.DoesNotContain("xmlns=\"\"", text);

            // 没有 OutputPath 的项目,dll 复制到 BinFolder 下的 Debug
            string proj2 = Path.Combine(dir, "Source", "App2", "App2.csproj");
            Directory.CreateDirectory(Path.GetDirectoryName(proj2));
            // The project sits in dir\Source\App2 and has no OutputPath, so a relative ..\..\Bin
            // points at dir\Bin.
            File.WriteAllText(proj2, "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\"><PropertyGroup /><PropertyGroup />" +
                "<ItemGroup><Reference Include=\"Lib\"><HintPath>..\\packages\\Lib.dll</HintPath></Reference></ItemGroup></Project>");
            // With CopyDllToBin set, Lib.dll is expected to be copied into Bin\Debug and the
            // HintPath to point there relatively rather than at refDir.
            new RyProject { CopyDllToBin = true }.SetCSproj(proj2, "");
            Assert.Contains("<HintPath>..\\..\\Bin\\Debug\\Lib.dll</HintPath>", File.ReadAllText(proj2));
            Assert.True(File.Exists(Path.Combine(dir, "Bin", "Debug", "Lib.dll")));
        }
    }
}
