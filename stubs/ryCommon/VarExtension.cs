// 替身: 代替作者的公共库 ryCommon 里的字符串、日期、窗体、软件信息和数据集的辅助方法(只含本程序调用的成员)。
using System;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ryCommon
{
    public static class VarExtension
    {
        public static int ToInt(this string value)
        {
            int result;
            return int.TryParse(value.Trim(), out result) ? result : 0;
        }
        public static int ToInt(this double value)
        {
            return (int)Math.Round(value);
        }
        /// <summary>
        /// 不区分大小写的查找
        /// </summary>
        public static int IndexOfEx(this string value, string find)
        {
            return value.IndexOf(find, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 是否是整数(全部是数字)
        /// </summary>
        public static bool IsInt(this string value)
        {
            return Regex.IsMatch(value, "^-?[0-9]+$");
        }
        /// <summary>
        /// 获取两个字符串之间的内容,找不到则返回空字符串
        /// </summary>
        public static string GetStr(this string value, string start, string end)
        {
            return GetStr(value, start, end, 0, out _);
        }
        /// <summary>
        /// 从startIndex开始获取两个字符串之间的内容,endIndex返回结束字符串的位置,找不到为-1
        /// </summary>
        public static string GetStr(this string value, string start, string end, int startIndex, out int endIndex)
        {
            endIndex = -1;
            int i = value.IndexOf(start, startIndex, StringComparison.Ordinal);
            if (i < 0) { return ""; }
            i += start.Length;
            int j = value.IndexOf(end, i, StringComparison.Ordinal);
            if (j < 0) { return ""; }
            endIndex = j;
            return value.Substring(i, j - i);
        }
        /// <summary>
        /// 数据集是否有数据
        /// </summary>
        public static bool HaveData(this DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
        public static DataRow GetFirstRowData(this DataSet ds)
        {
            return ds.Tables[0].Rows[0];
        }
    }
    public static class Strings
    {
        /// <summary>
        /// 是否只含英文字母和数字
        /// </summary>
        public static bool IsEngOrNum(this string value)
        {
            return Regex.IsMatch(value, "^[A-Za-z0-9]+$");
        }
    }
    public static class RyDate
    {
        private static readonly DateTime Start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// 本地时间转Unix时间戳(秒)
        /// </summary>
        public static long DateTimeToUnixTime(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Start).TotalSeconds;
        }
        /// <summary>
        /// 本地时间转JS时间戳(毫秒)
        /// </summary>
        public static long DateTimeToJSTime(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Start).TotalMilliseconds;
        }
        /// <summary>
        /// Unix时间戳(秒)转本地时间,无效的值视为0
        /// </summary>
        public static DateTime UnixTimeToDateTime(string unixTime)
        {
            long value;
            long.TryParse(unixTime.Trim(), out value);
            return Start.AddSeconds(Math.Max(Math.Min(value, 253402300799L), -62135596800L)).ToLocalTime();
        }
        public static DateTime JSTimeToDateTime(string jsTime)
        {
            long value;
            long.TryParse(jsTime.Trim(), out value);
            return Start.AddMilliseconds(Math.Max(Math.Min(value, 253402300799000L), -62135596800000L)).ToLocalTime();
        }
    }
    public static class RySoft
    {
        /// <summary>
        /// 当前软件的版本号
        /// </summary>
        public static string VersionStr
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version.ToString(); }
        }
    }
    public static class RyForm
    {
        /// <summary>
        /// 激活窗口
        /// </summary>
        public static void SetActiveWindow(IntPtr handle)
        {
            var form = Control.FromHandle(handle) as Form;
            if (form != null) { form.Activate(); }
        }
    }
}
