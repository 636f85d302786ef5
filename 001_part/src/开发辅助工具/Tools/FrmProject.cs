/*
 * A docked tool window for one C# project file (.csproj) and the project root folder above it. The
 * constructor reads the project XML for its name, icon, conditional-compilation symbols and
 * version, then LoadPath fills the folder table from the root's marker file. Most buttons find
 * that root with GetBFFolderPath, or the build output folder with GetDebugPath, and pass it to
 * RyProject, Ini or Obvitec_Db helpers. Several actions close the host form through CloseApp when
 * they finish. The pack action runs on a worker thread and sends progress to LblState through
 * Invoke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ryCommon;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using XPTable.Renderers;
using XPTable.Sorting;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using galreNo;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tools
{
    public partial class FrmProject : DockContent
    {
        /// <summary>
        /// Full path of the project file given by the caller; an empty string means there is no
        /// project, and most actions check for that before they touch the disk.
        /// </summary>
        string _ProjectPath = "";
        public FrmProject(string ProjectPath)
        {
            _ProjectPath = ProjectPath;

            // The controls must exist before the loading steps below write to them, so this runs
            // before the empty-path early return.
            InitializeComponent();
            //文件夹
            try
            {

                // With no project the form stays blank; the catch below also swallows any load
                // error, so a failure at one step skips all later steps without a message.
                if (_ProjectPath == "")
                {
                    return;
                }

                XmlDocument xml = new XmlDocument();
                xml.Load(_ProjectPath);
                XmlNamespaceManager xmlnsm = new XmlNamespaceManager(xml.NameTable);
                // MSBuild project files put their elements in a default namespace, so XPath
                // queries only match with a prefix; "d" is bound to the root element's namespace
                // for every query below.
                xmlnsm.AddNamespace("d", xml.DocumentElement.NamespaceURI);

                //项目名称
                string root = "d:Project//d:PropertyGroup//d:";
                string PrjName = ReadConfigData("AssemblyName",ref xml,ref xmlnsm, root);
                // The window title changes only when AssemblyName exists and is not empty.
                if (PrjName != "") this.Text = PrjName;
                //图标
                string ProjectIcon = ReadConfigData("ApplicationIcon", ref xml, ref xmlnsm, root);
                // The icon path is relative to the project folder; when ApplicationIcon is missing
                // this becomes the folder path with a trailing backslash, and File.Exists rejects
                // it.
                ProjectIcon = Path.GetDirectoryName(_ProjectPath) + "\\" + ProjectIcon;
                if (File.Exists(ProjectIcon))
                {
                    try
                    {
                        this.Icon = new Icon(ProjectIcon);
                    }
                    catch { }
                }


                // Fills the info fields and folder table only when a root folder with the marker
                // file is found above the project.
                LoadPath();


                //设置
                //C#
                XmlNode xn = xml.SelectSingleNode("d:Project//d:PropertyGroup//d:DefineConstants", xmlnsm);
                // Only the first DefineConstants node in document order sets the checkboxes, even
                // when there are several configurations.
                if (xn != null)
                {
                    // Wrapping the list in semicolons turns each symbol into a whole ";X;" token;
                    // e.g. "DEBUG;TRACE;TEST" becomes ";DEBUG;TRACE;TEST;", which matches
                    // ";TEST;", while a symbol such as TESTX would not.
                    string v = ";" + xn.InnerText + ";";
                    ChkTestOn.Checked = v.IndexOfEx(";TEST;") >= 0;

                    // Neither DY nor PERSONAL means the general option; when both are present, the
                    // second assignment leaves the personal option selected, because radio buttons
                    // in one panel uncheck each other.
                    if (v.IndexOfEx(";DY;") < 0 && v.IndexOfEx(";PERSONAL;") < 0)
                    {
                        RbGeneral.Checked = true;
                    }
                    else
                    {
                        RbCompany.Checked = v.IndexOfEx(";DY;") >= 0;
                        RbPersonal.Checked = v.IndexOfEx(";PERSONAL;") >= 0;
                    }
                }

                string projPath = Path.GetDirectoryName(_ProjectPath);
                // The version comes from Properties\AssemblyInfo.cs beside the project file and is
                // shown read-only.
                TxtProjectVer.Text = RyProject.GetVerInfo(projPath + "\\Properties\\AssemblyInfo.cs").Version;
            }
            catch { }
        }

        /// <summary>
        /// 获取当前所在毕方的根目录
        /// </summary>
        /// <returns></returns>
        string GetBFFolderPath()
        {
            // Walks up from the project file one folder at a time and returns the first folder
            // that holds the marker file 查看项目.ryp. Example: for D:\W\App\Source\App\App.csproj it
            // checks D:\W\App\Source\App, then D:\W\App\Source, then D:\W\App.
            string p = _ProjectPath;
            // 没有项目时也没有根目录
            if (p == "")
            {
                return "";
            }
            while (true)
            {
                // Trailing backslashes are trimmed so a drive root such as "D:\" becomes "D:" and
                // its length falls below 4.
                p = Path.GetDirectoryName(p.TrimEnd('\\')).TrimEnd('\\');
                if (File.Exists(p + "\\查看项目.ryp"))
                {
                    return p;

                }
                // The marker is checked before this length test, so the drive root itself is also
                // searched before the loop gives up and returns "".
                if (p.Length < 4)
                {
                    break;
                }
            }

            return "";
        }

        /// <summary>
        /// 获取当前毕方项目的文件结构路径
        /// </summary>
        void LoadPath()
        {
            //当前项目判断

            string folder = GetBFFolderPath();
            if (folder != "")
            {

                // The marker file is an INI file; its [project] section holds the values shown on
                // the project-info tab and written back by BtnSave_Click.
                Ini ini = new Ini(folder + "\\查看项目.ryp");
                TxtName.Text = ini.ReadIni("project", "name");
                TxtEngName.Text = ini.ReadIni("project", "engname");
                Txtusqver.Text = ini.ReadIni("project", "usqver");
                Txtproglang.Text = ini.ReadIni("project", "proglang");
                ChkConfuse.Checked = ini.ReadIni("project", "confuse",false);

                // Rows are added in this order, and ItemAdd skips any entry that is not on disk,
                // so the table lists only folders and files that exist. The bold flag marks
                // top-level entries, and false marks the indented sub-entries.
                ItemAdd(true, "Debug输出目录", @"Bin\Debug", "包含调试信息的输出目录", folder);
                ItemAdd(true, "Release输出目录", @"Bin\Release", "不包含调试信息的输出目录", folder);
                ItemAdd(true, "源代码目录", @"Source", "含有项目源码", folder);
                ItemAdd(true, "安装包目录", @"Publish", "对外发布的安装文件", folder);
                ItemAdd(false, " - 免安装输出包目录", @"Publish\Green", "绿色免安装版本目录，通常为zip压缩包", folder);
                ItemAdd(false, " - 安装输出包目录", @"Publish\Install", "需要安装的版本目录，通常为exe压缩包", folder);
                ItemAdd(false, " - 输出底包目录", @"Publish\OriginalFiles", "输出底包,保留完整的文件结构,绿色版、安装包都以此来制作", folder);
                ItemAdd(false, " - 升级输出包目录", @"Publish\UpdateFile", "升级包目录，通常为zip压缩包,非完整输出包", folder);

                ItemAdd(true, "帮助文件目录", @"Help", "帮助文档", folder);
                ItemAdd(true, "外部资源目录", @"Res", "项目用到的资源备份，例外图标、图片、第三方项目", folder);
                ItemAdd(false, " - 第三方组件项目", @"Res\ThirdParty", "包含第三方组件的项目", folder);
                ItemAdd(false, " - 图片文件夹", @"Res\Images", "含下载的项目图片", folder);
                // Three changelog names share one label; each shows as its own row only if that
                // file exists.
                ItemAdd(true, "更新日志", @"更新日志.txt", "当前项目更新日志文件", folder);
                ItemAdd(true, "更新日志", @"更新日志.md", "当前项目更新日志文件", folder);
                ItemAdd(true, "更新日志", @"CHANGELOG.md", "当前项目更新日志文件", folder);
                ItemAdd(true, "自述文件", @"README.md", "当前项目自述文件", folder);

            }

        }

        /// <summary>
        /// Returns the inner text of the first node matching root plus name, or "" when no node
        /// matches, so callers can test for "" and not for null.
        /// </summary>
        static string ReadConfigData(string name, ref XmlDocument xml, ref XmlNamespaceManager xmlnsm,string root)
        {
            XmlNode node = xml.SelectSingleNode(root + name, xmlnsm);
            if (node != null)
            {
                return node.InnerText;
            }
            return "";
        }

        /// <summary>
        /// Adds a row only when folder\path exists as a file or a directory. The row's Tag keeps
        /// the full path for table1_DoubleClick, and the name cell is blue for top-level entries
        /// and tomato for sub-entries.
        /// </summary>
        void ItemAdd(bool bold, string name, string path,string des, string folder)
        {
            if (File.Exists(folder + "\\" + path) || Directory.Exists(folder + "\\" + path))
            {
                Row row = new Row();
                row.Tag = folder + "\\" + path;
                Cell cellName = new Cell(name);
                if(bold)
                    cellName.ForeColor = Color.Blue;
                else
                   cellName.ForeColor = Color.Tomato;
                row.Cells.Add(cellName);
                row.Cells.Add(new Cell(path));

                Cell cellDes = new Cell(des);
                cellDes.ForeColor = Color.Gray;

                row.Cells.Add(cellDes);
                this.table1.TableModel.Rows.Add(row);

            }
        }
        /// <summary>
        /// 获取当前路径
        /// </summary>
        /// <param name="_path"></param>
        /// <returns></returns>
        string GetPath(string _path)
        {
            // Path.GetFullPath resolves relative paths against the process working directory, so
            // that directory is set to the project folder for the call and put back afterwards.
            // Example: OutputPath bin\Debug\ with the project in D:\A\App gives
            // D:\A\App\bin\Debug\.
            string oldDir=System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory= Path.GetDirectoryName(_ProjectPath);
            string outp = Path.GetFullPath(_path);
            System.Environment.CurrentDirectory = oldDir;
            return outp;
        }
        /// <summary>
        /// 获得输出目录
        /// </summary>
        /// <returns></returns>
        string GetDebugPath()
        {
            // Returns "" when there is no project or the file is gone; callers test the result
            // with Directory.Exists, which is false for "".
            if (_ProjectPath.Length == 0)
            {
                return "";
            }

            if (!File.Exists(_ProjectPath))
            {
                return "";
            }
            XmlDocument xml = new XmlDocument();
            xml.Load(_ProjectPath);
            XmlNamespaceManager xmlnsm = new XmlNamespaceManager(xml.NameTable);
            xmlnsm.AddNamespace("d", xml.DocumentElement.NamespaceURI);

            //设置
            //C#
            XmlNode xn = xml.SelectSingleNode("d:Project//d:PropertyGroup//d:OutputPath", xmlnsm);
            if (xn != null)
            {
                string outp = xn.InnerText;
                outp = GetPath(outp);

              
                return outp;
            }
            return "";
        }

        private void BtnCopyCMD_Click(object sender, EventArgs e)
        {
            // The command is copied to the clipboard before any check, so the user can paste it by
            // hand even when nothing is written to the project.
            RyFiles.CopyToClip("\"" + Application.ExecutablePath + "\" ver \"$(ProjectDir)\"");
            if (_ProjectPath == "")
            {
                MessageBox.Show("当前项目无效,无法设置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(_ProjectPath);
                XmlNamespaceManager xmlnsm = new XmlNamespaceManager(xml.NameTable);
                xmlnsm.AddNamespace("d", xml.DocumentElement.NamespaceURI);

                XmlNode xn = xml.SelectSingleNode("d:Project//d:PropertyGroup//d:PreBuildEvent", xmlnsm);
                if (xn != null)
                {
                    // An existing non-empty pre-build event is never overwritten; the method
                    // returns before the success message.
                    if(xn.InnerText=="")
                    {
                        // $(ProjectDir) is an MSBuild macro that is expanded at build time, so
                        // each build runs this tool with "ver" and the project's folder.
                        xn.InnerText = "\"" + Application.ExecutablePath + "\" ver \"$(ProjectDir)\"";
                        xml.Save(_ProjectPath);
                    }
                    else
                    {
                        MessageBox.Show("当前项目已经存在生成动作，为防止误删,请手工操作。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    //创建
                    XmlElement nd_prg = xml.CreateElement("PropertyGroup", xml.DocumentElement.NamespaceURI);
                    XmlElement nd_pre = xml.CreateElement("PreBuildEvent", xml.DocumentElement.NamespaceURI);
                    nd_pre.InnerText = "\"" + Application.ExecutablePath + "\" ver \"$(ProjectDir)\"";
                    xml.DocumentElement.AppendChild(nd_prg);
                    nd_prg.AppendChild(nd_pre);
                    xml.Save(_ProjectPath);
                }
                MessageBox.Show("写入成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }




        }

        void CloseApp()
        {
            // The flag is cleared before the form hosting the dock panel is closed, so actions
            // that finish with CloseApp close the whole window.
            Obvitec_Db.IsCloseConfirm = false;
            DockPanel.FindForm().Close();
        }
        private void BtnOpenOutput_Click(object sender, EventArgs e)
        {
            // Opens the folder from the project's first OutputPath and then closes the window; if
            // it does not exist, the window stays open with an error message.
            string outp = GetDebugPath();
            if (Directory.Exists(outp))
            {
                RyFiles.OpenFile(outp);
                CloseApp();
            }
            else
                MessageBox.Show("打开输出目录失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


        }

        /// <summary>
        /// 获取Notepad++路径
        /// </summary>
        /// <returns></returns>
        string GetNotepadPlusPath()
        {



            string npPath = "";
            try
            {
                // Reads the default value of SOFTWARE\Notepad++ in the 64-bit local-machine
                // registry view and appends the exe name. A missing key ends in the catch, and the
                // method returns "" whenever the key, value or file is missing.
                RegistryKey rootKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                RegistryKey key = rootKey.OpenSubKey(@"SOFTWARE\Notepad++", false);
                if (key.GetValue("") != null)
                {
                    string d = key.GetValue("").ToString() + "\\notepad++.exe";
                    if (File.Exists(d))
                    {
                        npPath = d;
                    }
                }
                key.Close();
                rootKey.Close();
            }
            catch { }


            return npPath;
        }
        private void BtnMessageBox_Click(object sender, EventArgs e)
        {
            // Copies a ready-made MessageBox.Show call to the clipboard and closes the window.
            RyFiles.CopyToClip(@"MessageBox.Show(""这是一个测试"",""提示"",MessageBoxButtons.OK,MessageBoxIcon.Information);");
            CloseApp();
        }

        private void BtnCustomMessageBox_Click(object sender, EventArgs e)
        {
            FrmMessageBox frm = new FrmMessageBox();
            frm.Icon = Icon;
            // The window closes only when the dialog returns OK; a cancelled dialog leaves it
            // open.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CloseApp();
            }
        }

        private void FrmProject_Load(object sender, EventArgs e)
        {

        }

        private void table1_DoubleClick(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {

            }
            else
            {
                // The Tag holds the full path set in ItemAdd. Folders are opened directly, .txt
                // files go to the registered editor if found and otherwise to the default program,
                // .md files go to the default program, and any other file is shown selected in its
                // folder.
                string path = table1.SelectedItems[0].Tag.ToString();

                if (Directory.Exists(path))
                {
                    RyFiles.OpenFile(path);
                    return;
                }

                if (File.Exists(path))
                {
                    if (Path.GetExtension(path).ToLower() == ".txt")
                    {
                        string np = GetNotepadPlusPath();
                        if (File.Exists(np))
                        {
                            RyFiles.RunFile(np, "\"" + path + "\"");
                            return;
                        }
                        else
                        {
                            RyFiles.OpenFile(path);
                        }
                        return;
                    }
                    else if (Path.GetExtension(path).ToLower() == ".md")
                    {

                        RyFiles.OpenFile(path);
                        return;
                    }
                    else
                    {
                        RyFiles.OpenFolderGotoFile(path);
                    }

                }
            }
            }

        private void BtnClean_Click(object sender, EventArgs e)
        {
            var dr = MessageBox.Show("是否要进行清理不必要的文件，例如*.pdb", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            // Only Yes continues; No or any other result leaves all files in place.
            switch (dr)
            {
                case DialogResult.No:
                    
                    return;
                case DialogResult.Yes:
                    break;
                default:
                    return;

            }
            //清理输出目录
            string outp = GetDebugPath();
            if (Directory.Exists(outp))
            {
                // Deletes .pdb and .dcu files from the project's output folder first, then the
                // same two patterns from Bin\Release under the root folder when there is one.
                Obvitec_Db.DeleteFiles(outp, "*.pdb");
                Obvitec_Db.DeleteFiles(outp, "*.dcu");
            }

            //清理毕方Release里的垃圾
            string folder = GetBFFolderPath();
            if (folder != "")
            {
                if (Directory.Exists(folder + @"\Bin\Release"))
                {
                    Obvitec_Db.DeleteFiles(folder + @"\Bin\Release", "*.pdb");
                    Obvitec_Db.DeleteFiles(folder + @"\Bin\Release", "*.dcu");
                }
            }

            MessageBox.Show("清理完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 执行CMD命令
        /// </summary>
        /// <param name="cmd_text"></param>
        public static string Read_Prog(string exe,string cmd_text)
        {
            //根据设置执行命令行

            System.Diagnostics.Process pr = new System.Diagnostics.Process();
            // Runs exe with the arguments, no window and no shell, and reads its standard output.
            pr.StartInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = exe,
                Arguments = cmd_text,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = false,
                CreateNoWindow = true

            };

            pr.Start();

          
            // All output is read before waiting, so a child that writes more than the pipe can
            // hold does not block; the wait is then capped at 20,000 ms.
            String result = pr.StandardOutput.ReadToEnd();
            pr.WaitForExit(20000);
            pr.Close();
            return result;

        }

        private void BtnBatchZip_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the worker thread ends, so a second pack cannot
            // start while one is running.
            BtnBatchZip.Enabled = false;

            Thread thr = new Thread(() => {
                RyProject p = new RyProject();

                p.OnStateChanged += Project_OnStateChanged;
                // Pack gets the root folder found above the project, which is "" when there is no
                // marker file.
                p.Pack(GetBFFolderPath());
                // Control state can only change on the UI thread, so re-enabling is sent back with
                // Invoke.
                Invoke(new Action(() =>
                {
                    BtnBatchZip.Enabled = true;
                }));
            });
            thr.Start();
        }

        void Project_OnStateChanged(object sender, string e)
        {
            // Raised from the pack worker thread, so the label update is marshalled to the UI
            // thread; e.g. a state "打包中" shows as "状态:打包中".
            Invoke(new Action(() =>
            {
                LblState.Text = "状态:" + e;
            }));
        }

        /// <summary>
        /// 从解决方案里获取所有项目版本并插入更新日志
        /// </summary>
        /// <param name="path"></param>
        void GetVersBySln(string path)
        {
         
            string folder = GetBFFolderPath();

            RyProject prg = new RyProject();
            string s = "";
            if (File.Exists(path))
            {
                Ini ini = new Ini(folder + "\\查看项目.ryp");

                string[] txt = RyFiles.ReadAllLines(path);

                for (int i = 0; i < txt.Length; i++)
                {
                    if (txt[i].StartsWith("Project"))
                    {
                        // Solution project lines look like Project("{guid}") = "App",
                        // "App\App.csproj", "{guid}". Replacing " = " with a comma and splitting
                        // gives the name at index 1 and the relative project path at index 2, both
                        // still quoted.
                        string[] ar = txt[i].Replace(" = ", ",").Split(',');
                        if (ar.Length >= 3)
                        {
                            string name = ar[1].Trim().Trim('"');
                            string projPath = Path.GetDirectoryName(path).TrimEnd('\\') + "\\" + ar[2].Trim().Trim('"');
                            // Projects whose version comes back as "" are skipped. So are projects
                            // with NoVerMD set to 1 under their name in the marker file.
                            var c = prg.GetAssemblyVersion(projPath);
                            if (c != "")
                            {
                                if (ini.ReadIni("NoVerMD", name, 0) == 1) continue;
                                if (s != "")
                                {
                                    s = s + "\r\n";
                                }
                                // Each project becomes a "#### name    Vversion" heading followed
                                // by the line 暂无, with a blank line between projects.
                                s =  s + "#### " + name + "    V" + c + "\r\n暂无\r\n";

                            }
                        }

                    }
                }
            }

            if (s != "")
            {
                if (folder != "")
                {
                    // The new section, headed with today's yyyy-MM-dd date and a ------ line, is
                    // written in front of the old CHANGELOG.md text so the newest entry comes
                    // first; the file is then opened.
                    string oldLog = RyFiles.ReadAllText(folder + "\\CHANGELOG.md");
                    RyFiles.WriteAllText(folder + "\\CHANGELOG.md", "### " + DateTime.Now.ToString("yyyy-MM-dd") + "更新\r\n------\r\n" + s + oldLog, Encoding.UTF8);
                    RyFiles.OpenFile(folder + "\\CHANGELOG.md");
                }
            }
        }

        private void BtnInsertUpdate_Click(object sender, EventArgs e)
        {
            //当前项目判断

            string folder = GetBFFolderPath();
            // Uses the first .sln found directly in Source, or else the first .sln in any direct
            // subfolder, and stops after handling that one solution; the search order follows
            // Directory.GetFiles and GetDirectories.
            if (folder.Length > 0 && Directory.Exists(folder + "\\Source"))
            {
                string[] Files = Directory.GetFiles(folder + "\\Source");
                for (int i = 0; i < Files.Length; i++)
                {
                    string ext = Path.GetExtension(Files[i]).ToLower();
                    if (ext == ".sln")
                    {
                        GetVersBySln(Files[i]);
                        return;
                    }
                }

                string[] ds = Directory.GetDirectories(folder + "\\Source");
                for (int j = 0; j < ds.Length; j++)
                {
                    string[] fs = Directory.GetFiles(ds[j]);
                    for (int i = 0; i < fs.Length; i++)
                    {
                        string ext = Path.GetExtension(fs[i]).ToLower();
                        if (ext == ".sln")
                        {
                            GetVersBySln(fs[i]);
                            return;

                        }
                    }
                }
            }
        }

        private void BtnUpdateDll_Click(object sender, EventArgs e)
        {
            BtnUpdateDll.Enabled = false;
            string path = GetDebugPath();
            // i counts failures: the counts returned by UpdateCSproj and UpdateDlls are added up,
            // and a missing output folder counts as one.
            int i = 0;
            string outmsg = "";
            if (Directory.Exists(path))
            {
                RyProject prg = new RyProject();
                prg.CopyDllToBin = true;
                prg.ChangedOutputPath = false;
                string folder = GetBFFolderPath();
                if (folder != "")
                {
                    // With a root folder, every project under Source has its dll references
                    // updated; without one, only this project file is changed through SetCSproj.
                    i += prg.UpdateCSproj(folder + "\\Source");
                }
                else
                {
                    prg.SetCSproj(_ProjectPath, "");
                }

                // Refreshes the dlls in the output folder, and outmsg carries the failure details
                // shown in the warning.
                i += prg.UpdateDlls(path, out outmsg);
            }
            else
            {
                i++;
                outmsg = "输出目录不存在:" + path;
            }
            BtnUpdateDll.Enabled = true;
            if (i == 0)
            {
                MessageBox.Show("更新dll完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("更新dll完成,共失败" + i.ToString() + "项。\r\n\r\n" + outmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BtnUpdateVer_Click(object sender, EventArgs e)
        {
            if (_ProjectPath == "")
            {
                MessageBox.Show("当前项目无效,无法设置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string projPath = Path.GetDirectoryName(_ProjectPath);

            // Updates the version in the AssemblyInfo.cs beside the project file, then closes the
            // window.
            RyProject.UpdateVer(projPath + "\\Properties\\AssemblyInfo.cs");

            CloseApp();
        }

        private void BtnUpdateDllVer_Click(object sender, EventArgs e)
        {
            BtnUpdateDllVer.Enabled = false;
            int i = 0;
            RyProject prg = new RyProject();
            prg.CopyDllToBin = true;
            prg.ChangedOutputPath = false;
            string folder = GetBFFolderPath();
            string outmsg = "";
            // With no root folder, no update runs and i stays 0, so the completion message
            // appears.
            if (folder != "")
            {
                i += prg.UpdateDlls(folder + "\\Bin", out outmsg);
            }

            BtnUpdateDllVer.Enabled = true;
            if (i == 0)
            {
                MessageBox.Show("更新dll完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("更新dll完成,共失败" + i.ToString() + "项。\r\n\r\n" + outmsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void BtnRepairFolder_Click(object sender, EventArgs e)
        {
            string folder = GetBFFolderPath();
            if (folder.Length > 0)
            {
                // A missing changelog is created first by running the insert-update action, which
                // writes CHANGELOG.md only when it finds project versions.
                if (!File.Exists(folder + "\\CHANGELOG.md"))
                {
                    BtnInsertUpdate.PerformClick();
                }

                Ini ini = new Ini(folder + "\\查看项目.ryp");
               
                FrmCreateProject pr = new FrmCreateProject();
                pr.TxtFolder.Text = folder;
                // The create-project dialog is filled from the marker file and set to not create
                // the project itself, so it works on the existing root folder.
                pr.ChkUnCreateProject.Checked = true;
                pr.TxtProjectEngName.Text = ini.ReadIni("project", "engname");
                pr.TxtProjectName.Text = ini.ReadIni("project", "name");
                pr.StartPosition = FormStartPosition.CenterParent;
                pr.ShowDialog();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            string folder = GetBFFolderPath();
            // Does nothing without a root folder, because these values live in the marker file,
            // not in the project file.
            if (folder.Length > 0)
            {
                Ini ini = new Ini(folder + "\\查看项目.ryp");
                ini.WriteIni("project", "name", TxtName.Text);
                ini.WriteIni("project", "engname", TxtEngName.Text);
                ini.WriteIni("project", "usqver", Txtusqver.Text);
                ini.WriteIni("project", "proglang", Txtproglang.Text);
                ini.WriteIni("project", "confuse", ChkConfuse.Checked);
                MessageBox.Show("保存成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void BtnSave2_Click(object sender, EventArgs e)
        {
            if (_ProjectPath == "")
            {
                MessageBox.Show("当前项目无效,无法设置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XmlDocument xml = new XmlDocument();
            xml.Load(_ProjectPath);
            XmlNamespaceManager xmlnsm = new XmlNamespaceManager(xml.NameTable);
            xmlnsm.AddNamespace("d", xml.DocumentElement.NamespaceURI);

            // All DefineConstants nodes are edited, not just the first one the constructor reads,
            // so every configuration gets the same test and project-type symbols.
            XmlNodeList xns = xml.SelectNodes("d:Project//d:PropertyGroup//d:DefineConstants", xmlnsm);
            if (xns.Count > 0)
            {
                // Debug、Release 等每个配置的符号都要改
                foreach (XmlNode xn in xns)
                {
                    // Works on the ";"-wrapped form so tokens match whole. Example: "DEBUG;TRACE"
                    // with test on and company selected becomes ";DEBUG;TRACE;TEST;DY;", and the
                    // final Trim gives "DEBUG;TRACE;TEST;DY".
                    string v = ";" + xn.InnerText + ";";
                    if (ChkTestOn.Checked)
                    {
                        if (v.IndexOfEx(";TEST;") < 0)
                        {
                            v = v + "TEST;";
                        }
                    }
                    else
                    {
                        if (v.IndexOfEx(";TEST;") >= 0)
                        {
                            // Replacing ";TEST;" with ";" keeps the neighbouring separators, e.g.
                            // ";DEBUG;TEST;TRACE;" becomes ";DEBUG;TRACE;".
                            v = v.Replace(";TEST;", ";"); ;
                        }
                    }

                    // DY and PERSONAL exclude each other: choosing one adds it and removes the
                    // other, and the general option removes both.
                    if (RbCompany.Checked)
                    {
                        if (v.IndexOfEx(";DY;") < 0)
                        {
                            v = v + "DY;";
                        }
                        if (v.IndexOfEx(";PERSONAL;") >= 0)
                        {
                            v = v.Replace(";PERSONAL;", ";"); ;
                        }
                    }
                    else if (RbPersonal.Checked)
                    {
                        if (v.IndexOfEx(";PERSONAL;") < 0)
                        {
                            v = v + "PERSONAL;";
                        }

                        if (v.IndexOfEx(";DY;") >= 0)
                        {
                            v = v.Replace(";DY;", ";"); ;
                        }
                    }
                    else
                    {
                        if (v.IndexOfEx(";DY;") >= 0)
                        {
                            v = v.Replace(";DY;", ";"); ;
                        }

                        if (v.IndexOfEx(";PERSONAL;") >= 0)
                        {
                            v = v.Replace(";PERSONAL;", ";"); ;
                        }
                    }


                    // The outer semicolons are stripped; an empty list that gained only TEST goes
                    // from ";;TEST;" to "TEST".
                    xn.InnerText = v.Trim(';');
                }
                xml.Save(_ProjectPath);
                MessageBox.Show("保存成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                // Nothing is saved when the project has no DefineConstants element.
                MessageBox.Show("保存出错,找不到相关信息。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
