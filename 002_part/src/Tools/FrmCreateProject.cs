/*
 * Sets up a new project folder. The user picks a base folder by typing, the browse dialog,
 * drag-and-drop, or a drop-down list of saved folders read from SysDb\Folder.txt, then gives a
 * Chinese name, an English name and a language. BtnCreate_Click checks these inputs, builds a
 * fixed directory tree and seed files, and for C# can also copy and rename a template project. The
 * saved-folder list (table1) is placed under TxtFolder and shown or hidden by the focus, click and
 * key handlers. ProcUse is true from the constructor until Shown, so focus landing on TxtFolder at
 * startup does not pop the list open.
 */
using ryCommon;
using galreNo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using XPTable.Models;

namespace 开发辅助工具.Tools
{
    public partial class FrmCreateProject : Form
    {
        /// <summary>
        /// While true, TxtFolder_Enter returns early; FrmCreateProject_Shown clears it.
        /// </summary>
        bool ProcUse = false;
        public FrmCreateProject()
        {
            this.ProcUse = true;
            InitializeComponent();
            // Index 0 is "C#", so BtnCreate_Click maps the default selection to lang "c#".
            this.CbbLang.SelectedIndex = 0;
        }

        /// <summary>
        /// Supplies the template base path and SetCSproj used by BtnCreate_Click; CopyDllToBin is
        /// set in Load.
        /// </summary>
        开发辅助工具.Manager.RyProject project = new Manager.RyProject();
        private void FrmCreateProject_Load(object sender, EventArgs e)
        {
            // A drop onto the folder box is routed to FrmCreateProject_ElevatedDragDrop.
            ryCommon.RyFiles.AddDropDrag(this.TxtFolder.Handle).ElevatedDragDrop += FrmCreateProject_ElevatedDragDrop;
            project.CopyDllToBin = true;
            // Each line is "name|path", e.g. "Tools|D:\Work" adds a row Tools / D:\Work; lines
            // with fewer than two fields or a path that no longer exists are skipped, and fields
            // after the second are ignored.
            string[] lines = ryCommon.RyFiles.ReadAllLines(Application.StartupPath + @"\SysDb\Folder.txt");
            for (int i = 0; i < lines.Length; i++)
            {
                var linearr = lines[i].Split('|');
                if (linearr.Length < 2) continue;
                if (!Directory.Exists(linearr[1])) continue;
                AddItem(linearr[0], linearr[1]);
            }
        }


        void AddItem(string name, string path)
        {
            // Cell order must stay name then path, because the click and Enter handlers read the
            // path through ColPath.
            Row row = new Row() { Tag = "" };
            row.Cells.Add(new Cell(name));
            Cell cell = new Cell(path);
            cell.ForeColor = Color.Gray;
            row.Cells.Add(cell);
            this.tableModel1.Rows.Add(row);
        }
        void FrmCreateProject_ElevatedDragDrop(object sender, ElevatedDragDropArgs e)
        {
            // Only the first dropped item is used; the list is hidden because the folder is now
            // chosen.
            this.TxtFolder.Text = e.Files[0];
            this.table1.Visible = false;
        }

        private void BtnBrowser_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.TxtFolder.Text = folderBrowserDialog1.SelectedPath;
                this.table1.Visible = false;
            }
        }

        private void BtnCreate_Click(object sender, EventArgs e)
        {
            var basePath = project.CshapeBasePath;
            var dllPath = project.ReferenceDllPath;
            // Trailing backslashes are trimmed so joining with "\\" gives one separator, e.g.
            // "D:\Work\" becomes "D:\Work"; a lone "\" trims to "" and is rejected below.
            var folder = this.TxtFolder.Text.TrimEnd('\\');
            var projectname = this.TxtProjectName.Text;
            var projectengname = this.TxtProjectEngName.Text;
            if (folder == "")
            {
                MessageBox.Show("请选择项目所在的文件夹", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!RyFiles.IsValidFileName(projectname))
            {
                MessageBox.Show("无效的项目名称(中文)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Spaces are allowed in the English name, but the rest must pass IsEngOrNum.
            if (!RyFiles.IsValidFileName(projectengname) || !projectengname.Replace(" ", "").IsEngOrNum())
            {
                MessageBox.Show("无效的项目名称(英文)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Needs at least 3 characters, a first character that is not a digit per IsInt, and no
            // leading space: "App" passes, while "ab", "1App" and " App" fail. If the length check
            // fails, the OR short-circuits before Substring runs.
            if (!(projectengname.Length >= 3 && !projectengname.Substring(0, 1).IsInt()) || projectengname.Substring(0, 1) == " ")
            {
                MessageBox.Show("无效的项目名称(英文)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // By default a subfolder named after the Chinese name is made, e.g. D:\Work + 工具 gives
            // D:\Work\工具. A folder that already has Bin and Source is treated as an existing
            // project root and used as is.
            var fullfolder = folder + "\\" + projectname;
            if (Directory.Exists(folder + "\\Bin") && Directory.Exists(folder + "\\Source"))
            {
                fullfolder = folder;
            }
            RyFiles.CreateDirectory(fullfolder);
            // Creation is checked by testing for the directory afterwards, not through a return
            // value.
            if (!Directory.Exists(fullfolder))
            {
                MessageBox.Show("创建路径失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.BtnCreate.Enabled = false;
            // Only index 1 selects Delphi; any other index, including -1, keeps "c#".
            var lang = "c#";
            if (this.CbbLang.SelectedIndex == 0)
            {
                lang = "c#";
            }
            else if (this.CbbLang.SelectedIndex == 1)
            {
                lang = "delphi";
            }
            RyFiles.CreateDirectory(fullfolder + "\\Bin\\Debug");
            RyFiles.CreateDirectory(fullfolder + "\\Source");
            RyFiles.CreateDirectory(fullfolder + "\\Res");
            RyFiles.CreateDirectory(fullfolder + "\\Res\\ThirdParty");
            RyFiles.CreateDirectory(fullfolder + "\\Res\\Images");
            RyFiles.CreateDirectory(fullfolder + "\\Publish\\Green");
            RyFiles.CreateDirectory(fullfolder + "\\Publish\\Green\\HistoryVer");
            RyFiles.CreateDirectory(fullfolder + "\\Publish\\Install");
            RyFiles.CreateDirectory(fullfolder + "\\Publish\\Install\\HistoryVer");
            RyFiles.CreateDirectory(fullfolder + "\\Publish\\OriginalFiles");
            RyFiles.CreateDirectory(fullfolder + "\\Publish\\UpdateFile");
            RyFiles.CreateDirectory(fullfolder + "\\Help");

            // Seed files are written only when absent, so running this again on an existing
            // project keeps their edits. Publish.set starts with the del/copy rule template.
            if (!File.Exists(fullfolder + "\\更新日志.md")) RyFiles.WriteAllText(fullfolder + "\\更新日志.md", "", Encoding.UTF8);
            if (!File.Exists(fullfolder + "\\Publish\\Publish.set")) RyFiles.WriteAllText(fullfolder + "\\Publish\\Publish.set", "#del表示删除文件;copy表示复制文件;\r\n#原目录:Bin\\Debug\\或Bin\\Release,目标目录:Publish\\OriginalFiles\r\ndel:UserDb\r\ndel:Db\r\ncopy:SysDb\\*->SysDb\\", Encoding.UTF8);
            if (lang == "c#")
            {
                // One template from SysDb is saved twice, listing the exe and four DLLs under
                // Debug\<engname>\ and Release\<engname>\ respectively; each file is skipped if it
                // already exists.
                Manager.ReactorXML reactor = new Manager.ReactorXML();
                reactor.LoadXML(Application.StartupPath + @"\SysDb\混淆.nrproj");
                if (!File.Exists(fullfolder + "\\Bin\\混淆_Debug.nrproj"))
                {
                    List<string> debugs = new List<string>() { 
                  @"Debug\" + projectengname + @"\"+projectengname+".exe", 
                  @"Debug\" + projectengname + @"\MyDb.dll",
                  @"Debug\" + projectengname + @"\MyDb_SQLite.dll", 
                  @"Debug\" + projectengname + @"\ryUpdate.dll", 
                  @"Debug\" + projectengname + @"\galreNo.dll" };
                    reactor.Save(fullfolder + "\\Bin\\混淆_Debug.nrproj", debugs);
                }
                if (!File.Exists(fullfolder + "\\Bin\\混淆_Release.nrproj"))
                {
                    List<string> releases = new List<string>() { 
                    @"Release\" + projectengname + @"\"+projectengname+".exe", 
                    @"Release\" + projectengname + @"\MyDb.dll",
                    @"Release\" + projectengname + @"\MyDb_SQLite.dll", 
                    @"Release\" + projectengname + @"\ryUpdate.dll", 
                    @"Release\" + projectengname + @"\galreNo.dll" };
                    reactor.Save(fullfolder + "\\Bin\\混淆_Release.nrproj", releases);
                }
            }

            // The project descriptor is written only once, so the GUID in progID stays fixed on
            // later runs; "D" format is the hyphenated 32-digit form.
            if (!File.Exists(fullfolder + "\\查看项目.ryp"))
            {
                ryCommon.Ini ini = new Ini(fullfolder + "\\查看项目.ryp");
                ini.WriteIni("project", "name", projectname);
                ini.WriteIni("project", "engname", projectengname);
                ini.WriteIni("project", "usqver", 2.1);
                ini.WriteIni("project", "proglang", lang);
                ini.WriteIni("project", "progID", Guid.NewGuid().ToString("D"));
            }

            // The .gitignore is copied from SysDb only when the project has none.
            if (!File.Exists(fullfolder + "\\.gitignore"))
            {
                RyFiles.CopyFile(Application.StartupPath + @"\SysDb\.gitignore", fullfolder + "\\.gitignore");
            }

            // The template is copied only when the checkbox is unchecked, the base path exists and
            // the language is C#; Delphi projects get only the folders and seed files.
            if (!this.ChkUnCreateProject.Checked)
            {
                if (Directory.Exists(basePath)  && lang=="c#")
                {
                    // The template goes into Source\<engname>; its Bin and obj folders are removed
                    // and Obvitec_Project.csproj(.user) is renamed to the English name.
                    var projectpath = fullfolder + @"\Source\" + projectengname;
                    RyFiles.CopyFile(basePath + @"\*", projectpath);
                    RyFiles.DeleteFile(projectpath + @"\Bin");
                    RyFiles.DeleteFile(projectpath + @"\obj");
                    RyFiles.MoveFile(projectpath + @"\Obvitec_Project.csproj", projectpath + @"\" + projectengname + ".csproj");
                    RyFiles.MoveFile(projectpath + @"\Obvitec_Project.csproj.user", projectpath + @"\" + projectengname + ".csproj.user");
                    // AssemblyInfo.cs is rebuilt from the SysDb copy with the placeholders filled,
                    // replacing the one copied with the template.
                    var assemblyData = RyFiles.ReadAllText(Application.StartupPath + @"\SysDb\AssemblyInfo.cs");
                    assemblyData = assemblyData.Replace("@AssemblyTitle", projectengname);
                    assemblyData = assemblyData.Replace("@AssemblyProduct", projectengname);
                    assemblyData = assemblyData.Replace("@Copyright", "Copyright 2010-2019");
                    RyFiles.WriteAllText(projectpath + @"\Properties\AssemblyInfo.cs", assemblyData, Encoding.UTF8);
                    var resourceData = RyFiles.ReadAllText(projectpath + @"\Properties\Resources.Designer.cs");
                    // Namespaces use the name with spaces removed, while file names keep them: "My
                    // Tool" gives My Tool.csproj but MyTool.Properties.
                    resourceData = resourceData.Replace("Obvitec_Project.Properties", projectengname.Replace(" ", "") + ".Properties");
                    RyFiles.WriteAllText(projectpath + @"\Properties\Resources.Designer.cs", resourceData, Encoding.UTF8);
                    var formData = RyFiles.ReadAllText(projectpath + @"\frmmain.Designer.cs");
                    formData = formData.Replace("Obvitec_Project.Properties", projectengname.Replace(" ", "") + ".Properties");
                    RyFiles.WriteAllText(projectpath + @"\frmmain.Designer.cs", formData, Encoding.UTF8);
                    // Runs last, on the renamed .csproj, after all copied files are in place.
                    project.SetCSproj(projectpath + @"\" + projectengname + ".csproj", projectengname);
                }
            }
            this.BtnCreate.Enabled = true;
            MessageBox.Show("创建成功。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void TxtFolder_Enter(object sender, EventArgs e)
        {
            if (this.ProcUse) return;
            // Places the list just below the box: TxtFolder at (17,24) with height 33 puts it at
            // (17,57). BringToFront lets it cover the controls below.
            this.table1.Location = new System.Drawing.Point(this.TxtFolder.Left, this.TxtFolder.Top + this.TxtFolder.Height);
            this.table1.Visible = true;
            this.table1.BringToFront();
        }

        private void TxtFolder_Leave(object sender, EventArgs e)
        {
            // Paired with table1_Leave: each hides the list only if focus did not move to the
            // other, so arrowing from the box into the list keeps it open.
            if (!table1.Focused)
            {
                this.table1.Visible = false;
            }
        }

        private void table1_Leave(object sender, EventArgs e)
        {
            if (this.TxtFolder.Focused == false)
            {
                this.table1.Visible = false;
            }
        }

        private void table1_CellLostFocus(object sender, XPTable.Events.CellFocusEventArgs e)
        {
            // Row -1 means focus left every row, so the list is hidden.
            if (e.Row == -1)
            {
                this.table1.Visible = false;
            }
        }

        private void TxtFolder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (this.table1.Visible)
                {
                    this.table1.TableModel.Selections.Clear();
                    // Selects every cell of row 0, from column 0 to the last, so Down moves into
                    // the list with a full-row highlight on the first entry.
                    this.table1.TableModel.Selections.AddCells(0, 0, 0, this.columnModel1.Columns.Count - 1);
                    this.table1.Focus();
                }
            }
        }

        private void table1_KeyDown(object sender, KeyEventArgs e)
        {
            //判断最顶部上移
            if (e.KeyCode == Keys.Up)
            {
                // Up on the first row clears the selection and sends focus back to the box, so
                // arrow keys move between box and list.
                if (this.table1.SelectedItems.Length != 0 && this.table1.SelectedItems[0].Index == 0)
                {
                    this.table1.TableModel.Selections.Clear();
                    this.TxtFolder.Select();
                    TxtFolder.SelectionLength = 0;
                }
            }//回车
            else if (e.KeyCode == Keys.Return)
            {
                if (this.table1.SelectedItems.Length != 0)
                {
                    // Enter copies the selected row's path into the box, puts the caret at the
                    // start and closes the list.
                    this.TxtFolder.Text = this.table1.SelectedItems[0].Cells[ColPath].Text;
                    TxtFolder.SelectionLength = 0;
                    TxtFolder.SelectionStart = 0;
                    this.table1.Visible = false;
                }
            }
        }

        private void table1_Click(object sender, EventArgs e)
        {
            if (this.table1.SelectedItems.Length != 0)
            {
                // A click does the same as Enter in table1_KeyDown.
                this.TxtFolder.Text = this.table1.SelectedItems[0].Cells[ColPath].Text;
                TxtFolder.SelectionLength = 0;
                TxtFolder.SelectionStart = 0;
                this.table1.Visible = false;
            }
        }

        private void FrmCreateProject_Click(object sender, EventArgs e)
        {
            // Clicking empty form space closes the list.
            this.table1.Visible = false;
        }

        private void FrmCreateProject_Shown(object sender, EventArgs e)
        {
            // From now on, TxtFolder_Enter may show the list.
            this.ProcUse = false;
        }

        private void TxtFolder_Click(object sender, EventArgs e)
        {
            // Unlike TxtFolder_Enter, a click shows the list even while ProcUse is set.
            this.table1.Location = new System.Drawing.Point(this.TxtFolder.Left, this.TxtFolder.Top + this.TxtFolder.Height);
            this.table1.Visible = true;
            this.table1.BringToFront();
        }
    }
}
