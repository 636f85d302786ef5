using ryCommon;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace 开发辅助工具.Manager
{
    class RyProject
    {
        /// <summary>
        /// These three are filled by UpdateSetting; they start as "" and keep their prior values
        /// when the connection or the Setting row is missing.
        /// </summary>
        public string CshapeBasePath { get; private set; } = "";
        /// <summary>
        /// ReferenceDllPath is a newline-separated folder list that GetDllPath searches in order.
        /// </summary>
        public string ReferenceDllPath { get; private set; } = "";
        public string ReactorPath { get; private set; } = "";

        /// <summary>
        /// Pack reports each step's text through this event, on Pack's own thread.
        /// </summary>
        public event EventHandler<string> OnStateChanged;

        /// <summary>
        /// When true, SetCSproj points references at the old Debug output folder and copies each
        /// found DLL there; when false, references point straight at the DLL found in the reference
        /// folders.
        /// </summary>
        public bool CopyDllToBin { get; set; } = false;
        /// <summary>
        /// Output root relative to each .csproj, used for the new OutputPath values and as the
        /// fallback copy folder.
        /// </summary>
        public string BinFolder { get; set; } = "..\\..\\Bin";
        /// <summary>
        /// When false, SetCSproj leaves both OutputPath values as they are.
        /// </summary>
        public bool ChangedOutputPath { get; set; } = true;

        public RyProject()
        {
            UpdateSetting();
        }

        /// <summary>
        /// Reads the row named Setting from the user Settings table; its value is parsed by
        /// Storage, and the three paths are read as attributes after SelectNodeBySet.
        /// </summary>
        public void UpdateSetting()
        {
            var mDataProvider = new ryCommonDb.DataProvider();
            ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            var n = db.ConnDb(Obvitec_Db.User_SQLConn);
            if (n == 1)
            {
                var ds = db.ReadData("select * from Settings where name='Setting'");
                if (mDataProvider.HaveData(ds))
                {
                    var dr = mDataProvider.GetData(ds);

                    var st = new ryCommon.Storage(dr["value"].ToString());
                    st.SelectNodeBySet();
                    CshapeBasePath = st.GetAttrValue("CshapeBasePath");
                    ReferenceDllPath = st.GetAttrValue("ReferenceDll");
                    ReactorPath = st.GetAttrValue("ReactorPath");
                }
            }
            // Free runs whether or not the connection succeeded.
            db.Free();
        }

        /// <summary>
        /// Returns the full path of the first file named dll_name, compared case-insensitively, or
        /// "" when none is found. Only the top level of each folder is searched, and blank or
        /// missing folders are skipped.
        /// </summary>
        public string GetDllPath(string dll_name)
        {
            // Removing \r first lets CRLF-separated lists split cleanly on \n.
            string[] folder_list = ReferenceDllPath.Replace("\r", "").Split('\n');
            bool find = false;
            string dll_path = "";

            for (int i = 0; i < folder_list.Length; i++)
            {
                if (folder_list[i].Trim() == "") continue;

                if (Directory.Exists(folder_list[i]))
                {

                    var tmp = Directory.GetFiles(folder_list[i]);
                    for (var j = 0; j < tmp.Length; j++)
                    {
                        if (Path.GetFileName(tmp[j]).ToLower() == dll_name.ToLower())
                        {
                            dll_path = tmp[j];
                            find = true;
                            break;
                        }
                    }
                    // Folder order sets priority: a match in an earlier folder wins over later
                    // ones.
                    if (find)
                        break;
                }
            }
            return dll_path;
        }

        /// <summary>
        /// Resolves rel_path against the folder holding project_path, taking each leading ..\ as
        /// one step up. Example: project C:\A\B\p.csproj with ..\Bin\x.dll climbs from C:\A\B to
        /// C:\A, leaves Bin\x.dll, and returns C:\A\Bin\x.dll. Only leading ..\ segments are
        /// consumed; anything else in rel_path is kept as text.
        /// </summary>
        public string RelToAbsPath(string project_path, string rel_path)
        {
            string path = Path.GetDirectoryName(project_path);
            string path2 = rel_path;

            while (true)
            {
                if (path2.IndexOf("..\\") == 0)
                {
                    path = Path.GetDirectoryName(path.TrimEnd('\\'));
                    path2 = path2.Substring(3);
                }
                else break;

                if (path == "")
                    break;
            }
            return path + "\\" + path2;
        }

        /// <summary>
        /// Builds a path from the project's folder to abs_path by climbing until IndexOfEx finds
        /// the folder at position 0 of abs_path, adding ..\ per step. Example: project
        /// C:\A\B\p.csproj and C:\A\Bin\x.dll climb once to C:\A, giving .. + \Bin\x.dll =
        /// ..\Bin\x.dll. With no climb the result keeps its leading backslash, e.g. \x.dll.
        /// </summary>
        public string AbsToRelPath(string project_path, string abs_path)
        {
            string project_folder = Path.GetDirectoryName(project_path);
            string path2 = "";

            string path = "";
            while (true)
            {
                if (abs_path.IndexOfEx(project_folder) == 0)
                {
                    if (path == "")
                        path2 = abs_path.Substring(project_folder.Length);
                    else
                        path2 = path.TrimEnd('\\') + abs_path.Substring(project_folder.Length);
                    break;
                }

                project_folder = Path.GetDirectoryName(project_folder.TrimEnd('\\'));
                path += "..\\";

                // 盘符根目录的上一级是 null
                if (string.IsNullOrEmpty(project_folder))
                    break;
            }

            return path2;
        }

        /// <summary>
        /// Overload that discards the list of failed copies.
        /// </summary>
        public int UpdateDlls(string folder)
        {
            return UpdateDlls(folder, out _);
        }

        /// <summary>
        /// Overwrites every DLL in folder and its subfolders with the same-named file from the
        /// reference folders. DLLs with no match are left alone.
        /// Returns how many copies reported a nonzero result; fails gets one "source -> target"
        /// line for each of them.
        /// </summary>
        public int UpdateDlls(string folder, out string fails)
        {
            int error = 0;
            var fail_text = "";

            // The local upd recurses and updates error and fail_text through the closure, so both
            // are final once it returns.
            upd(folder);
            fails = fail_text;
            return error;

            void upd(string _path)
            {
                var dlls = Directory.GetFiles(_path, "*.dll");

                for (var i = 0; i < dlls.Length; i++)
                {
                    var dllname = Path.GetFileName(dlls[i]);
                    // Each DLL is matched by file name alone; an empty result means no reference
                    // copy exists, and that file is left untouched.
                    var dll_path = GetDllPath(dllname);
                    if (dll_path != "")
                    {
                        if (RyFiles.CopyFile(dll_path, dlls[i]) != 0)
                        {
                            error++;
                            fail_text += dll_path + " -> " + dlls[i] + "\r\n";
                        }
                    }
                }

                var tmp = Directory.GetDirectories(_path);
                for (var i = 0; i < tmp.Length; i++)
                    upd(tmp[i]);

            }
        }

        /// <summary>
        /// Runs SetCSproj on every .csproj in folder and its subfolders, passing an empty name so
        /// the namespace and assembly name stay as they are and output paths get no project-name
        /// folder.
        /// </summary>
        public int UpdateCSproj(string folder)
        {
            int error = 0;

            upd(folder);
            return error;

            void upd(string _path)
            {
                var projects = Directory.GetFiles(_path, "*.csproj");

                for (var i = 0; i < projects.Length; i++)
                {
                    SetCSproj(projects[i], "");
                }

                var tmp = Directory.GetDirectories(_path);
                for (var i = 0; i < tmp.Length; i++)
                    upd(tmp[i]);

            }
        }

        /// <summary>
        /// Rewrites one .csproj in place: optional RootNamespace and AssemblyName, the Debug and
        /// Release OutputPath, each HintPath whose file GetDllPath finds, and five known
        /// ProjectReferences, which become plain References. XPath goes through prefix d bound to
        /// the root's namespace, because .csproj elements sit in a default namespace that
        /// unprefixed XPath names do not match.
        /// </summary>
        public void SetCSproj(string path, string _project_Eng_name)
        {
            var xml = new XmlDocument();
            xml.Load(path);

            var xmlnsm = new XmlNamespaceManager(xml.NameTable);
            xmlnsm.AddNamespace("d", xml.DocumentElement.NamespaceURI);

            // An empty name skips the rename; spaces are removed from the name before it is
            // written to both nodes.
            if (_project_Eng_name != "")
            {
                //修改 工程需要
                SetNodeValue("d:Project//d:PropertyGroup//d:RootNamespace", _project_Eng_name.Replace(" ", ""));
                SetNodeValue("d:Project//d:PropertyGroup//d:AssemblyName", _project_Eng_name.Replace(" ", ""));
            }

            // The old Debug output path is read before it is overwritten, with a trailing
            // backslash added. Hint paths and copies below follow this old value, not BinFolder.
            // Example: BinFolder "..\..\Bin" with name "Foo" writes "..\..\Bin\Debug\Foo\".
            // A missing OutputPath leaves only that backslash, and BinFolder is used instead.
            var outputpath = GetNodeValue("d:Project//d:PropertyGroup[2]//d:OutputPath").TrimEnd('\\') + "\\";

            // PropertyGroup[2] and [3] are treated as Debug and Release by position alone; their
            // conditions are not read.
            if (ChangedOutputPath)
            {
                SetNodeValue("d:Project//d:PropertyGroup[2]//d:OutputPath", BinFolder.TrimEnd('\\') + "\\Debug\\" + (_project_Eng_name == "" ? "" : _project_Eng_name + "\\"));
                SetNodeValue("d:Project//d:PropertyGroup[3]//d:OutputPath", BinFolder.TrimEnd('\\') + "\\Release\\" + (_project_Eng_name == "" ? "" : _project_Eng_name + "\\"));
            }

            if (outputpath == "\\")
                outputpath = BinFolder.TrimEnd('\\') + "\\Debug\\" + (_project_Eng_name == "" ? "" : _project_Eng_name + "\\");

            //获得 Reference 对应的 HintPath节点
            XmlNodeList nodeList = xml.SelectNodes("d:Project//d:ItemGroup//d:Reference//d:HintPath", xmlnsm);
            // Only hints with a backslash after position 0 are used; the text after the last
            // backslash is the DLL name looked up.
            for (int i = 0; i < nodeList.Count; i++)
            {
                var path2 = nodeList[i].InnerText;
                var j = path2.LastIndexOf("\\");
                if (j > 0)
                {
                    var dllname = path2.Substring(j + 1);
                    var dll_path = GetDllPath(dllname);
                    if (dll_path != "")
                    {
                        if (CopyDllToBin)
                        {
                            // The hint becomes the old output path plus the name, and the DLL is
                            // copied to where that path resolves from the .csproj. Example:
                            // outputpath ..\..\Bin\Debug\ in C:\W\S\P\P.csproj copies x.dll to
                            // C:\W\Bin\Debug\x.dll.
                            nodeList[i].InnerText = outputpath + dllname;
                            RyFiles.CopyFile(dll_path, RelToAbsPath(path, outputpath + dllname));

                        }
                        else
                        {
                            // Otherwise the hint becomes the absolute path found in the reference
                            // folders.
                            nodeList[i].InnerText = dll_path;
                        }
                    }
                }

            }

            // ProjectReferences to five known projects are replaced by file references to their
            // built DLLs; all other project references stay.
            var ProjectReference_list = xml.SelectNodes("d:Project//d:ItemGroup//d:ProjectReference", xmlnsm);

            // index lives outside the loop because ChangeReference reads it to remove the current
            // ProjectReference.
            var index = 0;
            for (; index < ProjectReference_list.Count; index++)
            {
                var sx = (XmlElement)ProjectReference_list[index];
                var path2 = sx.GetAttribute("Include");
                var j = path2.LastIndexOf("\\");
                if (j > 0)
                {
                    // Both sides are lowercased, so the project file name is matched regardless of
                    // case.
                    var p_name = path2.Substring(j + 1).ToLower();
                    var dllname = "";
                    if (p_name == "MyDbV4.csproj".ToLower())
                    {
                        dllname = "MyDb.dll";
                    }
                    else if (p_name == "MyDb_SQLiteV4.csproj".ToLower())
                    {
                        dllname = "MyDb_SQLite.dll";
                    }
                    else if (p_name == "galreNoV4.csproj".ToLower())
                    {
                        dllname = "galreNo.dll";
                    }
                    else if (p_name == "RyPrint.csproj".ToLower())
                    {
                        dllname = "RyPrint.dll";
                    }
                    else if (p_name == "ryUpdateV4.csproj".ToLower())
                    {
                        dllname = "ryUpdate.dll";
                    }

                    // An unlisted project leaves dllname empty and is kept, and so is a listed one
                    // whose DLL GetDllPath cannot find.
                    if (dllname != "")
                    {
                        var dll_path = GetDllPath(dllname);
                        if (dll_path != "")
                        {
                            if (CopyDllToBin)
                            {
                                // The reference name is the DLL name without its extension, e.g.
                                // MyDb for MyDb.dll.
                                ChangeReference(Path.GetFileNameWithoutExtension(dllname), outputpath + dllname);
                                RyFiles.CopyFile(dll_path, RelToAbsPath(path, outputpath + dllname));

                            }
                            else
                            {
                                ChangeReference(Path.GetFileNameWithoutExtension(dllname), dll_path);
                            }
                        }
                    }

                }
            }

            // Elements made by CreateElement carry no namespace, so they serialize with xmlns="";
            // stripping that text lets the new Reference and HintPath nodes take the project
            // namespace when the file is next loaded.
            xml.InnerXml = xml.InnerXml.Replace(" xmlns=\"\"", "");
            xml.Save(path);

            // Removes the current ProjectReference and appends a Reference with Include set to
            // reference_name and a HintPath child holding dll_path to the first ItemGroup.
            void ChangeReference(string reference_name, string dll_path)
            {
                ProjectReference_list[index].ParentNode.RemoveChild(ProjectReference_list[index]);
                var itemGroup = xml.SelectSingleNode("d:Project//d:ItemGroup", xmlnsm);

                // Create 一个 Reference Node
                XmlNode node = xml.CreateElement("Reference");

                // Create Node的 child node
                XmlNode node2 = xml.CreateElement("HintPath");
                node2.InnerText = dll_path;
                // 将 child node增加到 Node
                node.AppendChild(node2);

                itemGroup.AppendChild(node);

                XmlElement sx = (XmlElement)node;
                sx.SetAttribute("Include", reference_name);
            }

            // Returns the node's text, or "" when the XPath matches nothing; SetNodeValue likewise
            // skips a missing node and reports false.
            string GetNodeValue(string xpath)
            {
                XmlNode xn2 = xml.SelectSingleNode(xpath, xmlnsm);

                if (xn2 != null)
                {
                    return xn2.InnerText;
                }
                return "";
            }

            bool SetNodeValue(string xpath, string value)
            {
                XmlNode xn2 = xml.SelectSingleNode(xpath, xmlnsm);

                if (xn2 != null)
                {
                    xn2.InnerText = value;
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Looks for Properties\AssemblyInfo.cs beside the given project file and returns the text
        /// inside the first uncommented AssemblyVersion line, or "" when the file or line is
        /// missing. Matching starts at column 0, so an indented or differently spaced attribute is
        /// not found.
        /// </summary>
        public string GetAssemblyVersion(string path)
        {
            var AssemblyInfo_Path = Path.GetDirectoryName(path) + "\\Properties\\AssemblyInfo.cs";

            if (File.Exists(AssemblyInfo_Path))
            {
                var lines = RyFiles.ReadAllLines(AssemblyInfo_Path);
                for (var i = 0; i < lines.Length; i++)
                {
                    if (lines[i].StartsWith("//"))
                    {
                        continue;
                    }
                    if (lines[i].StartsWith("[assembly: AssemblyVersion"))
                    {
                        return lines[i].GetStr("AssemblyVersion(\"", "\")");
                    }
                }
                return "";
            }
            return "";
        }

        /// <summary>
        /// Reads the AssemblyTitle, AssemblyDescription, AssemblyCompany, AssemblyProduct,
        /// AssemblyCopyright, AssemblyVersion and AssemblyFileVersion lines of an AssemblyInfo file.
        /// Lines starting with // are skipped; a missing file or attribute leaves its field "".
        /// </summary>
        public static VerInfo GetVerInfo(string AssemblyInfo_Path)
        {
            var info = new VerInfo();
            var lines = RyFiles.ReadAllLines(AssemblyInfo_Path);
            for (var i = 0; i < lines.Length; i++)
            {
                if (lines[i].StartsWith("//"))
                {
                    continue;
                }
                // VerInfo's fields are the attribute names without "Assembly", so
                // [assembly: AssemblyFileVersion("1.0")] fills FileVersion. Other attributes
                // match no field and are passed over.
                var name = lines[i].GetStr("[assembly: Assembly", "(\"");
                if (name != "")
                {
                    typeof(VerInfo).GetProperty(name)?.SetValue(info, lines[i].GetStr("(\"", "\")]"));
                }
            }
            return info;
        }

        /// <summary>
        /// Packs the project root that holds 查看项目.ryp. The Release output Bin\Release\engname\
        /// is obfuscated in place when confuse is on, copied to Publish\OriginalFiles and trimmed by
        /// Publish\Publish.set. That folder is zipped to Publish\Green\engname_version.zip, the
        /// version read from Source\engname\Properties\AssemblyInfo.cs. A missing .ryp or Release
        /// folder is reported and ends it early.
        /// </summary>
        public void Pack(string folder)
        {
            if (!File.Exists(folder + "\\查看项目.ryp"))
            {
                OnStateChanged?.Invoke(this, "找不到查看项目.ryp,不是有效的项目目录");
                return;
            }
            // The .ryp file is read as INI; engname under [project] names both the Release
            // subfolder and the Source project folder.
            var ini = new Ini(folder + "\\查看项目.ryp");
            var engname = ini.ReadIni("project", "engname");
            var release = folder + "\\Bin\\Release\\" + engname + "\\";
            var original = folder + "\\Publish\\OriginalFiles\\";
            if (!Directory.Exists(release))
            {
                OnStateChanged?.Invoke(this, "找不到Release输出目录");
                return;
            }

            // confuse is read as false when the key is absent.
            if (ini.ReadIni("project", "confuse", false))
            {
                // ReactorPath is the obfuscator program. It works on the list in
                // Bin\混淆_Release.nrproj, whose paths are relative to Bin.
                if (File.Exists(ReactorPath))
                {
                    OnStateChanged?.Invoke(this, "正在混淆");
                    var pr = Process.Start(new ProcessStartInfo(ReactorPath, "-project \"" + folder + "\\Bin\\混淆_Release.nrproj\"")
                    {
                        WorkingDirectory = folder + "\\Bin",
                        UseShellExecute = false
                    });
                    pr.WaitForExit();
                }
                else
                {
                    OnStateChanged?.Invoke(this, "未设置混淆程序,跳过混淆");
                }
            }

            OnStateChanged?.Invoke(this, "正在生成输出底包");
            // OriginalFiles is cleared before the copy so files from an earlier pack do not reach
            // the new zip.
            RyFiles.DeleteFile(original);
            RyFiles.CopyFile(release + "*", original);
            // Publish.set: "del:X" deletes X from OriginalFiles, "copy:A->B" copies A from the
            // Release folder to B in OriginalFiles. Comment lines (#) match neither.
            var rules = RyFiles.ReadAllLines(folder + "\\Publish\\Publish.set");
            for (var i = 0; i < rules.Length; i++)
            {
                var rule = rules[i].Trim();
                // Example: copy:sub\a.dll->lib\a.dll has arrow 14, so the source is Substring(5,
                // 9) = sub\a.dll and the target lib\a.dll. arrow > 5 requires a nonempty source;
                // spaces around the arrow stay in the names.
                var arrow = rule.IndexOf("->");
                if (rule.StartsWith("del:"))
                {
                    RyFiles.DeleteFile(original + rule.Substring(4));
                }
                else if (rule.StartsWith("copy:") && arrow > 5)
                {
                    RyFiles.CopyFile(release + rule.Substring(5, arrow - 5), original + rule.Substring(arrow + 2));
                }
            }

            OnStateChanged?.Invoke(this, "正在压缩绿色版");
            var green = folder + "\\Publish\\Green\\";
            var zip = engname + "_" + GetVerInfo(folder + "\\Source\\" + engname + "\\Properties\\AssemblyInfo.cs").Version + ".zip";
            RyFiles.CreateDirectory(green + "HistoryVer");
            // A zip of the same version is kept in HistoryVer rather than overwritten.
            if (File.Exists(green + zip))
            {
                RyFiles.MoveFile(green + zip, green + "HistoryVer\\" + zip);
            }
            // ZipFile.CreateFromDirectory throws when the destination exists, which the move above
            // prevents.
            ZipFile.CreateFromDirectory(original, green + zip);
            OnStateChanged?.Invoke(this, "打包完成");
        }

        /// <summary>
        /// Rewrites AssemblyVersion and AssemblyFileVersion to major.minor.yyMM.ddNN, where NN
        /// counts builds on the same day. Only lines starting exactly with the attribute text and
        /// holding four dot-separated parts are changed; other lines are copied, and the file is
        /// written back as UTF-8.
        /// </summary>
        public static void UpdateVer(string AssemblyInfo_Path)
        {
            if (File.Exists(AssemblyInfo_Path))
            {
                var lines = RyFiles.ReadAllLines(AssemblyInfo_Path);
                var text = "";
                var Revision_Ver = DateTime.Now.ToString("yyMM");
                var Build_Ver = DateTime.Now.ToString("dd00");
                for (var i = 0; i < lines.Length; i++)
                {
                    var item = lines[i];

                    if (item.IndexOf("[assembly: AssemblyVersion(\"") == 0)
                    {
                        GetVer("[assembly: AssemblyVersion(\"");
                    }
                    else if (item.IndexOf("[assembly: AssemblyFileVersion(\"") == 0)
                    {
                        GetVer("[assembly: AssemblyFileVersion(\"");
                    }

                    // Lines are joined with CRLF and no trailing break, whatever the file used
                    // before.
                    if (text != "")
                        text += "\r\n";

                    text += item;


                    // GetVer reads and replaces item through the closure, so the rewritten line is
                    // what gets appended to text.
                    void GetVer(string id)
                    {
                        var v = item.GetStr(id, "\")]", 0, out _);
                        if (v != "")
                        {
                            var re = v.Split('.');
                            if (re.Length == 4)
                            {

                                // Example on day 07: if the third part differs from the current
                                // yyMM, the fourth becomes 0700 + 1 = 0701; if it matches and the
                                // fourth is 0702, it becomes 0703; a fourth part starting with
                                // another day restarts at 0701. Past 99 builds the count spills
                                // into the day digits, e.g. 0799 becomes 0800.
                                if (re[2] != Revision_Ver)
                                {
                                    v = re[0] + "." + re[1] + "." + Revision_Ver + "." + (Build_Ver.ToInt() + 1).ToString("0000");
                                }
                                else
                                {
                                    var Build_Ver2 = DateTime.Now.ToString("dd");
                                    if (re[3].IndexOf(Build_Ver2) == 0)
                                    {
                                        v = re[0] + "." + re[1] + "." + Revision_Ver + "." + (re[3].ToInt() + 1).ToString("0000");
                                    }
                                    else
                                    {
                                        v = re[0] + "." + re[1] + "." + Revision_Ver + "." + (Build_Ver.ToInt() + 1).ToString("0000");
                                    }
                                }

                                // The line is rebuilt from id, so anything after the closing ")]
                                // on it is dropped.
                                item = id + v + "\")]";

                            }
                        }

                    }
                }

                RyFiles.WriteAllText(AssemblyInfo_Path, text, Encoding.UTF8);

            }

        }
    }

    /// <summary>
    /// Returns a display width that counts each CJK ideograph in U+4E00 to U+9FA5 as 2 and every
    /// other UTF-16 char as 1, while tallying ideographs, ASCII letters and ASCII digits. Example:
    /// "ab1中" gives 1 + 1 + 1 + 2 = 5 with HanziCount 1, engCount 2 and NumCount 1. A surrogate
    /// pair counts as two chars.
    /// </summary>
    class TotalCount
    {
        public int GetByteLength(string s, out int HanziCount, out int engCount, out int NumCount)
        {
            var len = 0;
            var chars = s.ToCharArray();
            HanziCount = 0;
            engCount = 0;
            NumCount = 0;
            for (var i = 0; i < chars.Length; i++)
            {
                int number = chars[i];
                if (number >= 0x4e00 && number <= 0x9fa5)
                {
                    len += 2;
                    HanziCount++;
                }
                else if ((number >= 97 && number <= 122) || (number >= 65 && number <= 90))
                {
                    len++;
                    engCount++;
                }
                else if (number >= 48 && number <= 57)
                {
                    len++;
                    NumCount++;
                }
                else
                {
                    len++;
                }
            }
            return len;
        }
    }
}
