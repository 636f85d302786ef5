// 替身: 代替 RyWeb 的网址编码解码类 WebDecode(只含本程序调用的成员)。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace RyWeb
{
    public static class WebDecode
    {
        /// <summary>
        /// 把网址拆成 "?" 前的部分和解码后的参数对, 如 "f?a=1&amp;b=x+y" 得到 "f" 与 (a,1)(b,x y)。
        /// </summary>
        public static Tuple<string, IEnumerable<KeyValuePair<string, string>>> UrlToData(string url)
        {
            int q = url.IndexOf('?');
            string query = q < 0 ? "" : url.Substring(q + 1);
            int hash = query.IndexOf('#');
            if (hash >= 0)
            {
                query = query.Substring(0, hash);
            }
            var list = new List<KeyValuePair<string, string>>();
            foreach (string part in query.Split('&'))
            {
                if (part.Length == 0)
                {
                    continue;
                }
                int eq = part.IndexOf('=');
                string name = eq < 0 ? part : part.Substring(0, eq);
                string value = eq < 0 ? "" : part.Substring(eq + 1);
                list.Add(new KeyValuePair<string, string>(UrlDecode(name, Encoding.UTF8), UrlDecode(value, Encoding.UTF8)));
            }
            return Tuple.Create(q < 0 ? url : url.Substring(0, q), (IEnumerable<KeyValuePair<string, string>>)list);
        }

        public static string UrlEncode(string text)
        {
            return UrlEncode(text, Encoding.UTF8);
        }

        /// <summary>
        /// 字母、数字与 -_.~ 原样保留, 空格变 "+", 其余字符按所给编码的字节写成 %XX。
        /// </summary>
        public static string UrlEncode(string text, Encoding encoding)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c < 128 && (char.IsLetterOrDigit(c) || "-_.~".IndexOf(c) >= 0))
                {
                    sb.Append(c);
                }
                else if (c == ' ')
                {
                    sb.Append('+');
                }
                else
                {
                    int len = char.IsHighSurrogate(c) && i + 1 < text.Length ? 2 : 1;
                    foreach (byte b in encoding.GetBytes(text.Substring(i, len)))
                    {
                        sb.Append('%').Append(b.ToString("X2"));
                    }
                    i += len - 1;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// "+" 变空格, %XX 按所给编码还原; 不成形的 % 原样保留。
        /// </summary>
        public static string UrlDecode(string text, Encoding encoding)
        {
            var bytes = new List<byte>();
            var plain = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '%' && i + 2 < text.Length && IsHex(text, i + 1, 2))
                {
                    bytes.AddRange(encoding.GetBytes(plain.ToString()));
                    plain.Clear();
                    bytes.Add(byte.Parse(text.Substring(i + 1, 2), NumberStyles.HexNumber));
                    i += 2;
                }
                else
                {
                    plain.Append(text[i] == '+' ? ' ' : text[i]);
                }
            }
            bytes.AddRange(encoding.GetBytes(plain.ToString()));
            return encoding.GetString(bytes.ToArray());
        }

        /// <summary>
        /// 同 JavaScript 的 escape(): 字母、数字与 @*_+-./ 原样, 其余 256 以下写成 %XX, 以上写成 %uXXXX。
        /// </summary>
        public static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < 128 && (char.IsLetterOrDigit(c) || "@*_+-./".IndexOf(c) >= 0))
                {
                    sb.Append(c);
                }
                else if (c < 256)
                {
                    sb.Append('%').Append(((int)c).ToString("X2"));
                }
                else
                {
                    sb.Append("%u").Append(((int)c).ToString("X4"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 同 JavaScript 的 unescape(): 还原 %uXXXX 与 %XX, 不成形的 % 原样保留。
        /// </summary>
        public static string Unescape(string text)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '%' && i + 5 < text.Length && text[i + 1] == 'u' && IsHex(text, i + 2, 4))
                {
                    sb.Append((char)int.Parse(text.Substring(i + 2, 4), NumberStyles.HexNumber));
                    i += 5;
                }
                else if (text[i] == '%' && i + 2 < text.Length && IsHex(text, i + 1, 2))
                {
                    sb.Append((char)int.Parse(text.Substring(i + 1, 2), NumberStyles.HexNumber));
                    i += 2;
                }
                else
                {
                    sb.Append(text[i]);
                }
            }
            return sb.ToString();
        }

        private static bool IsHex(string text, int start, int count)
        {
            return text.Substring(start, count).All(Uri.IsHexDigit);
        }
    }
}

namespace ryCommon
{
    public static class WebDecodeExtension
    {
        /// <summary>
        /// UrlToData 结果里名为 name 的第一个参数值, 没有则为 ""。
        /// </summary>
        public static string Get(this Tuple<string, IEnumerable<KeyValuePair<string, string>>> data, string name)
        {
            foreach (var pair in data.Item2)
            {
                if (pair.Key == name)
                {
                    return pair.Value;
                }
            }
            return "";
        }
    }
}
