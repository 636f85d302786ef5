// 替身: 代替作者的公共库 ryCommon 里的 Ini 文件读写(只含本程序调用的成员)。
using System.Collections.Generic;
using System.Text;

namespace ryCommon
{
    public class Ini
    {
        private readonly string path;
        public Ini(string iniPath)
        {
            path = iniPath;
        }
        public string ReadIni(string section, string key)
        {
            return ReadIni(section, key, "");
        }
        public string ReadIni(string section, string key, string defValue)
        {
            bool inSection = false;
            foreach (var line in RyFiles.ReadAllLines(path))
            {
                string s = line.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    inSection = string.Compare(s.Substring(1, s.Length - 2).Trim(), section, true) == 0;
                }
                else if (inSection && s.IndexOf('=') > 0 && string.Compare(s.Substring(0, s.IndexOf('=')).Trim(), key, true) == 0)
                {
                    return s.Substring(s.IndexOf('=') + 1).Trim();
                }
            }
            return defValue;
        }
        public int ReadIni(string section, string key, int defValue)
        {
            int value;
            return int.TryParse(ReadIni(section, key, ""), out value) ? value : defValue;
        }
        public bool ReadIni(string section, string key, bool defValue)
        {
            string value = ReadIni(section, key, "").ToLower();
            return value == "" ? defValue : (value == "1" || value == "true");
        }
        public bool WriteIni(string section, string key, bool value)
        {
            return WriteIni(section, key, value ? "1" : "0");
        }
        public bool WriteIni(string section, string key, double value)
        {
            return WriteIni(section, key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// 写入键值:已有的键改值,没有的键加到节的末尾,没有的节加到文件末尾
        /// </summary>
        public bool WriteIni(string section, string key, string value)
        {
            var lines = new List<string>(RyFiles.ReadAllLines(path));
            int sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    inSection = string.Compare(s.Substring(1, s.Length - 2).Trim(), section, true) == 0;
                    if (inSection) { sectionEnd = i + 1; }
                }
                else if (inSection)
                {
                    if (s.IndexOf('=') > 0 && string.Compare(s.Substring(0, s.IndexOf('=')).Trim(), key, true) == 0)
                    {
                        lines[i] = key + "=" + value;
                        return Save(lines);
                    }
                    if (s != "") { sectionEnd = i + 1; }
                }
            }
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            lines.Insert(sectionEnd, key + "=" + value);
            return Save(lines);
        }
        private bool Save(List<string> lines)
        {
            return RyFiles.WriteAllText(path, string.Join("\r\n", lines), Encoding.UTF8);
        }
    }
}
