/*
 * Finds a project root by searching upward from a given path for the marker file 查看项目.ryp, then
 * fills a table with whichever of a fixed set of standard subfolders and files exist under that
 * root. Most button handlers repeat that lookup from the stored SelectPath, so they act on the
 * detected root even if the text box has been edited; only folder creation reads TxtFolder.Text.
 * Double-clicking a row opens the full path stored in its Tag. Packing runs on a worker thread and
 * reports progress through an event that is marshalled back to the UI with Invoke. The other
 * handlers run synchronously on the UI thread, and the changelog handler reads a .sln file found
 * under Source.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;
using System.Diagnostics;
using ryCommon;
using XPTable.Models;

namespace 开发辅助工具.Tools
{
    public partial class FrmPathInfo : DockContent
    {
        /// <summary>
        /// 选中的被检查路径
        /// </summary>
        private string SelectPath = "";
        /// <summary>
        /// SelectPath must be assigned before LoadPath, because the root search starts from it.
        /// InitializeComponent must also run first, because LoadPath writes into TxtFolder,
        /// TxtUSQ_Ver and table1.
        /// </summary>
        public FrmPathInfo(string _Path)
        {
            SelectPath = _Path;
            InitializeComponent();
            LoadPath();
        }
        /// <summary>
        /// 获取软件包主目录
        /// </summary>
        /// <returns></returns>
        private string GetBFFolderPath()
        {
            // SelectPath itself counts as the root only if it is an existing directory that holds
            // the marker; otherwise only its ancestors are tried. For a file such as
            // D:\p\Source\a.sln, the first check fails and the loop tries D:\p\Source, then D:\p,
            // and so on. Callers treat the "" result as no project found.
            string sPath = SelectPath;
            if (Directory.Exists(sPath))
            {
                if (File.Exists(sPath + @"\查看项目.ryp"))
                {
                    return sPath;
                }
            }
            for (; ; )
            {
                // Walks one level up per pass. For D:\a\b the checks are D:\a, then D:, and the
                // loop stops there because the trimmed drive root is shorter than four characters,
                // so the root itself is still checked once. A root has no parent, which gives "".
                sPath = (Path.GetDirectoryName(sPath.TrimEnd('\\')) ?? "").TrimEnd('\\');
                if (File.Exists(sPath + @"\查看项目.ryp"))
                {
                    return sPath;
                }
                if (sPath.Length < 4)
                {
                    break;
                }
            }
            return "";
        }
        /// <summary>
        /// 加载检查到的项目
        /// </summary>
        private void LoadPath()
        {
            // TxtFolder is set even when no root is found, which clears it to "" and adds no rows.
            string sPath = GetBFFolderPath();
            TxtFolder.Text = sPath;
            if (sPath != "")
            {
                string folder = sPath;
                // The marker file is read as an INI file, and its usqver key in the project
                // section fills the version box.
                var ini = new Ini(folder + @"\查看项目.ryp");
                TxtUSQ_Ver.Text = ini.ReadIni("project", "usqver");
                // The call order sets the row order. A candidate becomes a row only if it exists
                // on disk, so missing folders are simply absent. All three changelog names are
                // tried, and each one that exists gets its own 更新日志 row.
                ItemAdd(true, "Debug输出目录", @"Bin\Debug", "包含调试信息的输出目录");
                ItemAdd(true, "Release输出目录", @"Bin\Release", "不包含调试信息的输出目录");
                ItemAdd(true, "源代码目录", @"Source", "含有项目源码");
                ItemAdd(true, "安装包目录", @"Publish", "对外发布的安装文件");
                ItemAdd(false, " - 免安装输出包目录", @"Publish\Green", "绿色免安装版本目录，通常为zip压缩包");
                ItemAdd(false, " - 安装输出包目录", @"Publish\Install", "需要安装的版本目录，通常为exe压缩包");
                ItemAdd(false, " - 输出底包目录", @"Publish\OriginalFiles", "输出底包,保留完整的文件结构,绿色版、安装包都以此来制作");
                ItemAdd(false, " - 升级输出包目录", @"Publish\UpdateFile", "升级包目录，通常为zip压缩包,非完整输出包");
                ItemAdd(true, "帮助文件目录", @"Help", "帮助文档");
                ItemAdd(true, "外部资源目录", @"Res", "项目用到的资源备份，例外图标、图片、第三方项目");
                ItemAdd(false, " - 第三方组件项目", @"Res\ThirdParty", "包含第三方组件的项目");
                ItemAdd(false, " - 图片文件夹", @"Res\Images", "含下载的项目图片");
                ItemAdd(true, "更新日志", @"更新日志.txt", "当前项目更新日志文件");
                ItemAdd(true, "更新日志", @"更新日志.md", "当前项目更新日志文件");
                ItemAdd(true, "更新日志", @"CHANGELOG.md", "当前项目更新日志文件");
                ItemAdd(true, "自述文件", @"README.md", "当前项目自述文件");

                // Local function that captures folder. The bold flag only chooses the name colour:
                // blue for top-level entries and tomato for the indented " - " sub-entries.
                void ItemAdd(bool bold, string name, string path, string des)
                {
                    if (File.Exists(folder + "\\" + path) || Directory.Exists(folder + "\\" + path))
                    {
                        // The Tag holds the absolute path used by table1_DoubleClick; for example,
                        // root D:\p with Publish\Green gives D:\p\Publish\Green.
                        Row row = new Row() { Tag = folder + "\\" + path };
                        Cell cellName = new Cell(name);
                        if (bold)
                        {
                            cellName.ForeColor = Color.Blue;
                        }
                        else
                        {
                            cellName.ForeColor = Color.Tomato;
                        }
                        row.Cells.Add(cellName);
                        row.Cells.Add(new Cell(path));
                        Cell cellDes = new Cell(des);
                        cellDes.ForeColor = Color.Gray;
                        row.Cells.Add(cellDes);
                        table1.TableModel.Rows.Add(row);
                    }
                }
            }
        }
        private void CloseApp()
        {
            // IsCloseConfirm is cleared before closing, and the form closed is the top-level form
            // that hosts the dock panel, not only this panel.
            开发辅助工具.Manager.Obvitec_Db.IsCloseConfirm = false;
            this.DockPanel.FindForm().Close();
        }
        /// <summary>
        /// 获取Notepad++的路径
        /// </summary>
        /// <returns></returns>
        private string GetNotepadPlusPath()
        {

            // Returns "" unless the default value of HKLM\SOFTWARE\Notepad++ (64-bit view) names a
            // folder that actually contains notepad++.exe. If the key is absent, OpenSubKey
            // returns null, the next call throws, and the catch leaves "".
            string sPath = "";
            try
            {
                Microsoft.Win32.RegistryKey regCuTemp = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                Microsoft.Win32.RegistryKey regHkp = regCuTemp.OpenSubKey(@"SOFTWARE\Notepad++", true);
                if (regHkp.GetValue("") != null)
                {
                    string exePath = regHkp.GetValue("").ToString() + @"\notepad++.exe";
                    if (File.Exists(exePath))
                    {
                        sPath = exePath;
                    }
                }
                regHkp.Close();
                regCuTemp.Close();
            }
            catch { }
            return sPath;
        }


        private void FrmProject_Load(object sender, EventArgs e)
        {

        }
        private void table1_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is used. A path that has been deleted since loading
            // matches neither branch, so nothing happens.
            if (table1.SelectedItems.Length == 0) return;
            string sPath = table1.SelectedItems[0].Tag.ToString();
            if (Directory.Exists(sPath))
            {
                ryCommon.RyFiles.OpenFile(sPath);
            }
            else if (File.Exists(sPath))
            {
                if (Path.GetExtension(sPath).ToLower() == ".txt")
                {
                    string sNotePadPath = GetNotepadPlusPath();
                    // File.Exists("") is false, so a failed Notepad++ lookup falls back to the
                    // default handler.
                    if (File.Exists(sNotePadPath))
                    {
                        // The path is wrapped in quotes so that one containing spaces reaches
                        // Notepad++ as a single argument.
                        ryCommon.RyFiles.RunFile(sNotePadPath, "\"" + sPath + "\"");
                    }
                    else
                    {
                        RyFiles.OpenFile(sPath);
                    }
                }
                else if (Path.GetExtension(sPath).ToLower() == ".md")
                {
                    RyFiles.OpenFile(sPath);
                }
                else
                {
                    // Files other than .txt and .md are not opened; their containing folder is
                    // shown with the file selected.
                    RyFiles.OpenFolderGotoFile(sPath);
                }
            }

        }
        /// <summary>
        /// 一键清理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClean_Click(object sender, EventArgs e)
        {
            // The dialog is YesNo, so only Yes continues.
            if (DialogResult.No == MessageBox.Show("是否要进行清理不必要的文件，例如*.pdb", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                return;
            }
            BtnClean.Enabled = false;
            // *.pdb and *.dcu files are deleted under Bin\Debug, Bin\Release and Source, each only
            // if that directory exists. With no root found, nothing is deleted but the completion
            // message still appears.
            string sPath = GetBFFolderPath();
            if (sPath != "")
            {
                if (Directory.Exists(sPath + @"\Bin\Debug"))
                {
                    开发辅助工具.Manager.Obvitec_Db.DeleteFiles(sPath + @"\Bin\Debug", "*.pdb");
                    开发辅助工具.Manager.Obvitec_Db.DeleteFiles(sPath + @"\Bin\Debug", "*.dcu");
                }
                if (Directory.Exists(sPath + @"\Bin\Release"))
                {
                    开发辅助工具.Manager.Obvitec_Db.DeleteFiles(sPath + @"\Bin\Release", "*.pdb");
                    开发辅助工具.Manager.Obvitec_Db.DeleteFiles(sPath + @"\Bin\Release", "*.dcu");
                }
                if (Directory.Exists(sPath + @"\Source"))
                {
                    开发辅助工具.Manager.Obvitec_Db.DeleteFiles(sPath + @"\Source", "*.pdb");
                    开发辅助工具.Manager.Obvitec_Db.DeleteFiles(sPath + @"\Source", "*.dcu");
                }
            }
            BtnClean.Enabled = true;
            MessageBox.Show("清理完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 执行程序并读取其输出
        /// </summary>
        /// <param name="exe"></param>
        /// <param name="cmd_text"></param>
        /// <returns></returns>
        public static string Read_Prog(string exe, string cmd_text)
        {
            // Standard output is redirected and fully read before waiting, so the child cannot
            // stall on a full pipe. ReadToEnd returns only once the child closes its output, and
            // WaitForExit then allows up to 20 seconds more. Standard input is redirected but
            // never written, and standard error is not captured.
            Process proc = new Process()
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = exe,
                    Arguments = cmd_text,
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = false,
                    CreateNoWindow = true
                }
            };
            proc.Start();

            string result = proc.StandardOutput.ReadToEnd();
            proc.WaitForExit(20000);
            proc.Close();
            return result;
        }

        /// <summary>
        /// 一键打包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBatchZip_Click(object sender, EventArgs e)
        {
            BtnBatchZip.Enabled = false;
            // Pack runs off the UI thread. GetBFFolderPath is safe to call from here because it
            // reads only SelectPath, not controls. A fresh RyProject on each click keeps handler
            // subscriptions from piling up.
            new System.Threading.Thread(() =>
            {
                var project = new 开发辅助工具.Manager.RyProject();
                project.OnStateChanged += Project_OnStateChanged;
                project.Pack(GetBFFolderPath());
                // Controls may only be touched on the UI thread, so re-enabling the button goes
                // through Invoke.
                this.Invoke(new Action(() =>
                {
                    BtnBatchZip.Enabled = true;
                }));
            }).Start();
        }
        private void Project_OnStateChanged(object sender, string e)
        {
            // Raised on the packing thread; Invoke blocks that thread until the label has been
            // updated.
            this.Invoke(new Action(() =>
            {
                LblState.Text = "状态:" + e;
            }));
        }
        /// <summary>
        /// 通过切换sln文件来分析版本
        /// </summary>
        private void GetVersBySln(string path)
        {
            var project = new 开发辅助工具.Manager.RyProject();
            string vers = "";
            if (File.Exists(path))
            {
                var rt = ryCommon.RyFiles.ReadAllLines(path);
                for (var i = 0; i < rt.Length; i++)
                {
                    // A solution line such as Project("{G}") = "MyApp", "MyApp\MyApp.csproj",
                    // "{G2}" becomes comma-separated after replacing " = ". pts[1] is then "MyApp"
                    // and pts[2] is MyApp\MyApp.csproj once spaces and quotes are trimmed.
                    // Indented ProjectSection lines do not start with "Project" and are skipped.
                    if (rt[i].StartsWith("Project"))
                    {
                        var pts = rt[i].Replace(" = ", ",").Split(',');
                        if (pts.Length < 3) continue;
                        var refName = pts[1].Trim().Trim('"');
                        // Project paths in a .sln are relative to the solution's folder, so they
                        // are joined to the .sln's directory.
                        var csproj = Path.GetDirectoryName(path).TrimEnd('\\') + "\\" + pts[2].Trim().Trim('"');
                        var ver = project.GetAssemblyVersion(csproj);
                        // Projects for which GetAssemblyVersion returns "" add nothing.
                        if (ver != "")
                        {
                            if (vers != "")
                            {
                                vers += "\r\n";
                            }
                            // Each entry looks like "#### MyApp    V1.2.3" followed by a 暂无
                            // placeholder line, and consecutive entries are separated by a blank
                            // line.
                            vers += $"#### {refName}    V{ver}" + "\r\n暂无\r\n";
                        }
                    }
                }
            }
            // If no project yielded a version, CHANGELOG.md is left untouched.
            if (vers != "")
            {
                string sPath = GetBFFolderPath();
                if (sPath != "")
                {
                    string content = ryCommon.RyFiles.ReadAllText(sPath + "\\CHANGELOG.md");
                    // The new block, a dated heading, a rule and the entries, is prepended so the
                    // newest release sits above the existing content. The file is rewritten as
                    // UTF-8 and then opened.
                    ryCommon.RyFiles.WriteAllText(sPath + "\\CHANGELOG.md", $"### {DateTime.Now:yyyy-MM-dd}更新\r\n------\r\n" + vers + content, Encoding.UTF8);
                    RyFiles.OpenFile(sPath + "\\CHANGELOG.md");
                }
            }
        }

        /// <summary>
        /// 将当前版本号插入更新日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnInsertUpdate_Click(object sender, EventArgs e)
        {
            // The first .sln directly inside Source wins. Failing that, each immediate subfolder
            // is checked in GetDirectories order, and the search stops at the first match. With no
            // root, no Source folder or no .sln, the click does nothing and shows no message.
            string sPath = GetBFFolderPath();
            if (sPath != "" && Directory.Exists(sPath + "\\Source"))
            {
                //通过切换sln文件

                var files = System.IO.Directory.GetFiles(sPath + "\\Source");
                for (var i = 0; i < files.Length; i++)
                {
                    var ext = System.IO.Path.GetExtension(files[i]).ToLower();
                    if (ext == ".sln")
                    {
                        GetVersBySln(files[i]);
                        return;
                    }
                }
                var dirs = System.IO.Directory.GetDirectories(sPath + "\\Source");
                for (var k = 0; k < dirs.Length; k++)
                {
                    files = System.IO.Directory.GetFiles(dirs[k]);
                    for (var i = 0; i < files.Length; i++)
                    {
                        var ext = System.IO.Path.GetExtension(files[i]).ToLower();
                        if (ext == ".sln")
                        {
                            GetVersBySln(files[i]);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新引用的 dll
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUpdateDll_Click(object sender, EventArgs e)
        {
            BtnUpdateDll.Enabled = false;
            // nCount adds up the counts returned by both steps, and any non-zero total is shown as
            // failures. The _Fails text comes only from UpdateDlls.
            int nCount = 0;
            var prj = new Manager.RyProject()
            {
                CopyDllToBin = true,
                ChangedOutputPath = false,
            };
            string sPath = GetBFFolderPath();
            string _Fails = "";
            if (sPath != "")
            {
                nCount += prj.UpdateCSproj(sPath + @"\Source");
                nCount += prj.UpdateDlls(sPath + @"\Bin", out _Fails);
            }
            BtnUpdateDll.Enabled = true;
            // Zero shows an information box; otherwise a warning shows the total and the _Fails
            // details.
            if (nCount == 0)
            {
                MessageBox.Show("更新dll完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("更新dll完成,共失败" + nCount.ToString() + "项。\r\n\r\n" + _Fails, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void FrmPathInfo_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 基于配置生成文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCreateFolder_Click(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one uses the folder exactly as typed in TxtFolder
            // rather than the detected root.
            var folder = TxtFolder.Text;
            var ini = new Ini(folder + @"\查看项目.ryp");
            FrmCreateProject project = new FrmCreateProject();
            project.TxtFolder.Text = TxtFolder.Text;
            project.ChkUnCreateProject.Checked = true;
            // The English and display project names are prefilled from the marker's project
            // section, and ChkUnCreateProject is checked before the dialog opens.
            project.TxtProjectEngName.Text = ini.ReadIni("project", "engname");
            project.TxtProjectName.Text = ini.ReadIni("project", "name");
            project.StartPosition = FormStartPosition.CenterParent;
            project.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly here.
            project.Dispose();
        }

        /// <summary>
        /// Same flow as BtnUpdateDll_Click without the UpdateCSproj step, so the failure count
        /// covers only the Bin folder.
        /// </summary>
        private void BtnUpdateDllVer_Click(object sender, EventArgs e)
        {
            BtnUpdateDllVer.Enabled = false;
            int nCount = 0;
            var prj = new Manager.RyProject()
            {
                CopyDllToBin = true,
                ChangedOutputPath = false,
            };
            string sPath = GetBFFolderPath();
            string _Fails = "";
            if (sPath != "")
            {
                nCount += prj.UpdateDlls(sPath + @"\Bin", out _Fails);
            }
            BtnUpdateDllVer.Enabled = true;
            if (nCount == 0)
            {
                MessageBox.Show("更新dll完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("更新dll完成,共失败" + nCount.ToString() + "项。\r\n\r\n" + _Fails, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
