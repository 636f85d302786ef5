// 替身: 代替 rySafe 的散列帮助类(只含本程序调用的成员)。
using System.Security.Cryptography;
using System.Text;

namespace rySafe
{
    /// <summary>
    /// 字符串按 UTF-8 取散列, 结果为小写十六进制。
    /// </summary>
    public static class MD5Sha1
    {
        public static string GetMD5(string text)
        {
            return Hash(MD5.Create(), text);
        }

        public static string GetSHA1(string text)
        {
            return Hash(SHA1.Create(), text);
        }

        public static string GetSHA256(string text)
        {
            return Hash(SHA256.Create(), text);
        }

        public static string GetSHA512(string text)
        {
            return Hash(SHA512.Create(), text);
        }

        private static string Hash(HashAlgorithm algorithm, string text)
        {
            using (algorithm)
            {
                var sb = new StringBuilder();
                foreach (byte b in algorithm.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
