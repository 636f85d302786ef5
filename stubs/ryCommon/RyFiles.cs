// 替身: 代替作者的公共库 ryCommon 里的文件操作 RyFiles(只含本程序调用的成员)。
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ryCommon
{
    public static class RyFiles
    {
        /// <summary>
        /// 读取全部文本,文件不存在时返回空字符串
        /// </summary>
        public static string ReadAllText(string path)
        {
            try { return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : ""; }
            catch { return ""; }
        }
        /// <summary>
        /// 读取全部行,文件不存在时返回空数组
        /// </summary>
        public static string[] ReadAllLines(string path)
        {
            try { return File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : new string[0]; }
            catch { return new string[0]; }
        }
        /// <summary>
        /// 写入文本,所在文件夹不存在时先创建
        /// </summary>
        public static bool WriteAllText(string path, string text, Encoding encoding)
        {
            try
            {
                CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                File.WriteAllText(path, text, encoding);
                return true;
            }
            catch { return false; }
        }
        public static bool CreateDirectory(string path)
        {
            try { Directory.CreateDirectory(path); return true; }
            catch { return false; }
        }
        /// <summary>
        /// 复制文件或文件夹,返回0表示成功。"文件夹\*"表示复制该文件夹里的全部内容到目标文件夹。
        /// </summary>
        public static int CopyFile(string from, string to)
        {
            try
            {
                if (from.EndsWith("\\*") || from.EndsWith("/*"))
                {
                    CopyFolder(from.Substring(0, from.Length - 2), to);
                }
                else if (Directory.Exists(from))
                {
                    CopyFolder(from, to);
                }
                else
                {
                    CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(to)));
                    File.Copy(from, to, true);
                }
                return 0;
            }
            catch { return 1; }
        }
        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (var dir in Directory.GetDirectories(from))
            {
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
        /// <summary>
        /// 删除文件或整个文件夹,返回0表示成功或不存在
        /// </summary>
        public static int DeleteFile(string path)
        {
            try
            {
                if (Directory.Exists(path)) { Directory.Delete(path, true); }
                else if (File.Exists(path)) { File.Delete(path); }
                return 0;
            }
            catch { return 1; }
        }
        public static int MoveFile(string from, string to)
        {
            try
            {
                if (!File.Exists(from)) { return 1; }
                if (File.Exists(to)) { File.Delete(to); }
                File.Move(from, to);
                return 0;
            }
            catch { return 1; }
        }
        /// <summary>
        /// 是否是有效的文件名(按Windows的规则)
        /// </summary>
        public static bool IsValidFileName(string name)
        {
            return name.Trim() != "" && name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) < 0;
        }
        public static void CopyToClip(string text)
        {
            try
            {
                if (text == "") { Clipboard.Clear(); }
                else { Clipboard.SetText(text); }
            }
            catch { }
        }
        /// <summary>
        /// 用系统默认的程序打开文件、文件夹或网址
        /// </summary>
        public static void OpenFile(string path)
        {
            try { Process.Start(path); }
            catch { }
        }
        public static void OpenUrl(string url)
        {
            OpenFile(url);
        }
        /// <summary>
        /// 打开文件所在的文件夹
        /// </summary>
        public static void OpenFolderGotoFile(string path)
        {
            OpenFile(Path.GetDirectoryName(path));
        }
        public static void RunFile(string path, string arguments)
        {
            try { Process.Start(path, arguments); }
            catch { }
        }
        /// <summary>
        /// 读取图片(不锁定文件),失败返回null
        /// </summary>
        public static System.Drawing.Image LoadPicFromFile(string path)
        {
            try { return System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(path))); }
            catch { return null; }
        }
        /// <summary>
        /// 让控件接受拖放进来的文件
        /// </summary>
        public static DropDragHelper AddDropDrag(IntPtr handle)
        {
            return new DropDragHelper(Control.FromHandle(handle));
        }
    }
    public class ElevatedDragDropArgs : EventArgs
    {
        public string[] Files { get; set; }
    }
    public class DropDragHelper
    {
        public event EventHandler<ElevatedDragDropArgs> ElevatedDragDrop;
        public DropDragHelper(Control control)
        {
            control.AllowDrop = true;
            control.DragEnter += (s, e) =>
            {
                e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            };
            control.DragDrop += (s, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (files != null && files.Length > 0)
                {
                    ElevatedDragDrop?.Invoke(control, new ElevatedDragDropArgs() { Files = files });
                }
            };
        }
    }
}
