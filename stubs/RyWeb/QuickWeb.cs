// 替身: 代替 RyWeb 的网页请求类 QuickWeb(只含本程序调用的成员), 用 HttpWebRequest 真实收发。
using System;
using System.IO;
using System.Net;
using System.Text;

namespace RyWeb
{
    /// <summary>
    /// 一次请求的结果; 请求失败时 ErrorText 不为空, 若服务器有回应, 状态码与内容照样给出。
    /// </summary>
    public class HttpResult
    {
        public int StatusCode { get; set; }
        public string Html { get; set; } = "";
        public string Headers { get; set; } = "";
        public string ErrorText { get; set; } = "";
    }

    public class QuickWeb
    {
        public string Cookie { get; set; } = "";
        /// <summary>
        /// 附加请求头, 每行一个 "名称: 值"。
        /// </summary>
        public string Header { get; set; } = "";
        public string Referer { get; set; } = "";
        public string ContentType { get; set; } = "application/x-www-form-urlencoded";
        /// <summary>
        /// 提交内容与返回内容所用的编码。
        /// </summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public string UrlEncode(string text, Encoding encoding)
        {
            return WebDecode.UrlEncode(text, encoding);
        }

        public HttpResult Get(string url)
        {
            return Send(url, "GET", "");
        }

        public HttpResult Post(string url, string postdata)
        {
            return Send(url, "POST", postdata);
        }

        /// <summary>
        /// 按给定方法请求 url; postdata 不为空且方法不是 GET/HEAD 时作为请求体发出。不抛出异常。
        /// </summary>
        public HttpResult Send(string url, string method, string postdata)
        {
            var result = new HttpResult();
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method.ToUpper();
                request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                if (Referer.Length > 0)
                {
                    request.Referer = Referer;
                }
                if (Cookie.Length > 0)
                {
                    request.Headers[HttpRequestHeader.Cookie] = Cookie;
                }
                bool hasBody = postdata.Length > 0 && request.Method != "GET" && request.Method != "HEAD";
                if (hasBody)
                {
                    request.ContentType = ContentType;
                }
                foreach (string line in Header.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                    {
                        SetHeader(request, line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
                    }
                }
                if (hasBody)
                {
                    byte[] body = Encoding.GetBytes(postdata);
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    Read(response, result);
                }
            }
            catch (WebException ex)
            {
                result.ErrorText = ex.Message;
                if (ex.Response is HttpWebResponse response)
                {
                    using (response)
                    {
                        Read(response, result);
                    }
                }
            }
            catch (Exception ex)
            {
                result.ErrorText = ex.Message;
            }
            return result;
        }

        private static void SetHeader(HttpWebRequest request, string name, string value)
        {
            // 受限的请求头只能经由对应属性设置。
            switch (name.ToLower())
            {
                case "user-agent": request.UserAgent = value; break;
                case "accept": request.Accept = value; break;
                case "content-type": request.ContentType = value; break;
                case "referer": request.Referer = value; break;
                case "host": request.Host = value; break;
                case "connection": request.KeepAlive = value.ToLower() != "close"; break;
                case "content-length": break;
                default: request.Headers.Set(name, value); break;
            }
        }

        private void Read(HttpWebResponse response, HttpResult result)
        {
            result.StatusCode = (int)response.StatusCode;
            result.Headers = response.Headers.ToString();
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding))
            {
                result.Html = reader.ReadToEnd();
            }
        }
    }
}
