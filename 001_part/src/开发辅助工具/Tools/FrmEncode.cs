/*
 * Turns the text in the upper box into a converted form in the lower box whenever the input, the
 * chosen encoding or the chosen conversion changes. The combo, radio and text-change handlers each
 * end by calling AutoCode. AutoCode reads the current input, maps the combo index to an Encoding,
 * runs the branch of whichever radio button is checked, and writes an empty result when that
 * branch throws. The radio handlers also enable the encoding combo for Base64 and URL conversions
 * and disable it for conversions that ignore it. formatXml and ChineseToUnicode are helpers called
 * from AutoCode; the double-click handler opens a larger editor whose accepted text flows back
 * through the same path.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using WeifenLuo.WinFormsUI.Docking;
using galreNo;
using rySafe;

namespace 开发辅助工具.Tools
{
    public partial class FrmEncode : DockContent
    {
        /// <summary>
        /// Used only by the URL encode branch; one instance lives as long as the form.
        /// </summary>
        RyWeb.QuickWeb web = new RyWeb.QuickWeb();
        public FrmEncode()
        {
            InitializeComponent();
            // Raises SelectedIndexChanged, so AutoCode runs once here; with the input box still
            // empty it just clears the result.
            CbbEncodingCode.SelectedIndex = 0;
        }

        private void AutoCode()
        {
            string text = TxtFromCode.Text;
            // Empty input clears the result before any encoding is chosen or any conversion runs.
            if(text == "")
            {
                TxtResultCode.Text = "";
                return;
            }
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            // The index follows the combo item order set in the designer: 0 UTF8, 1 GBK, 2 GB2312,
            // 3 ASCII, 4 Unicode (UTF-16 little-endian). An index with no matching case, such as
            // -1, keeps the UTF8 default.
            switch (CbbEncodingCode.SelectedIndex)
            {
                case 0: encoding = System.Text.Encoding.UTF8; break;
                case 1: encoding = Encoding.GetEncoding("GBK"); break;
                case 2: encoding = Encoding.GetEncoding("GB2312"); break;
                case 3: encoding = System.Text.Encoding.ASCII; break;
                case 4: encoding = System.Text.Encoding.Unicode; break;
                case 5: encoding = System.Text.Encoding.BigEndianUnicode; break;
                case 6: encoding = System.Text.Encoding.UTF7; break;
                case 7: encoding = System.Text.Encoding.UTF32; break;
            }
            // All radio buttons sit directly on the form, so they form one group and at most one
            // branch of this chain runs. The encoding chosen above is used only by the Base64 and
            // URL branches. Example: "ab" under UTF8 gives bytes 0x61 0x62 and the result "YWI=".
            if (RbBase64Encode.Checked)
            {
                try
                {
                    byte[] bytes = encoding.GetBytes(text);
                    TxtResultCode.Text = Convert.ToBase64String(bytes, 0, bytes.Length);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbBase64Decode.Checked)//BASE64解码
            {
                try
                {
                    // Input that is not valid Base64 throws here, and the catch clears the result.
                    byte[] bytes = Convert.FromBase64String(text);
                    TxtResultCode.Text = encoding.GetString(bytes);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbURLEncode.Checked)
            {
                TxtResultCode.Text = web.UrlEncode(text, encoding);
            }
            else if (RbURLDecode.Checked)
            {
                TxtResultCode.Text = RyWeb.WebDecode.UrlDecode(text, encoding);
            }
            else if (RbUnicodeToChs.Checked)//UNICODE解码
            {
                try
                {
                    TxtResultCode.Text = Regex.Unescape(text);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbChsToUnicode.Checked)//中文转UNICODE
            {
                try
                {
                    TxtResultCode.Text = ChineseToUnicode(text);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbUTF8ToChs.Checked)//UTF8解码
            {
                try
                {
                    // HTML hex references are rewritten to %u form, so "&#x4e2d;" becomes
                    // "%u4e2d". Every ";" in the input is removed, not only those that end a
                    // reference.
                    TxtResultCode.Text = RyWeb.WebDecode.Unescape(text.Replace("&#x", "%u").Replace(";", ""));
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbChsToUTF8.Checked)//中文转UTF8
            {
                try
                {
                    TxtResultCode.Text = RyWeb.WebDecode.Escape(text);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbBigToSmall.Checked)//转换小写
            {
                try
                {
                    // ToLower and ToUpper apply the current culture's casing rules.
                    TxtResultCode.Text = text.ToLower();
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbSmallToBig.Checked)//转换大写
            {
                try
                {
                    TxtResultCode.Text = text.ToUpper();
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbMD5.Checked)//MD5
            {
                try
                {
                    // The hash helpers receive only the text, not the selected encoding, which is
                    // why their radio handler disables the combo.
                    TxtResultCode.Text = MD5Sha1.GetMD5(text);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbSHA1.Checked)//SHA1
            {
                try
                {
                    TxtResultCode.Text = MD5Sha1.GetSHA1(text);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbSHA224.Checked)//SHA224
            {
                try
                {
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbSHA256.Checked)//SHA256
            {
                try
                {

                    TxtResultCode.Text = MD5Sha1.GetSHA256(text);

                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbSHA512.Checked)//SHA512
            {
                try
                {
                    TxtResultCode.Text = MD5Sha1.GetSHA512(text);
                }
                catch { TxtResultCode.Text = ""; }
            }
            else if (RbJsonToXML.Checked)//Json=>XML
            {
                try
                {
                    // Wraps the input as the value of a "root" property next to a "?xml" object,
                    // which DeserializeXmlNode turns into the XML declaration. For example,
                    // {"a":1} becomes a declaration with version 1.0 and standalone no, followed
                    // by <root><a>1</a></root>. Malformed JSON throws, and the catch clears the
                    // result.
                    string xmlStr = @"{
                                     ""?xml"": {
                                     ""@version"": ""1.0"",
                                     ""@standalone"": ""no""
                                     },
                                     ""root"":"+text+"}";
                    XmlDocument xml = Newtonsoft.Json.JsonConvert.DeserializeXmlNode(xmlStr);
                    TxtResultCode.Text = formatXml(xml);
                }
                catch { TxtResultCode.Text = ""; }
            }
        }

        /// <summary>
        /// 格式化xml输出
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private static string formatXml(object xml)
        {
            XmlDocument doc;
            // Accepts either an already parsed document or XML text to parse.
            if (xml is XmlDocument)
            {
                doc = xml as XmlDocument;
            }
            else
            {
                doc = new XmlDocument();
                doc.LoadXml(xml as string);
            }
            StringBuilder sb = new StringBuilder();
            System.IO.StringWriter sw = new System.IO.StringWriter(sb);
            XmlTextWriter xw = null;
            try
            {
                xw = new XmlTextWriter(sw);
                xw.Formatting = Formatting.Indented;//缩进
                xw.Indentation = 1;//模拟tab键
                xw.IndentChar = '\t';
                doc.WriteTo(xw);//写入户xml中
            }
            finally
            {
                // Closing the writer in finally flushes its buffered output into sb, so sb is read
                // only after this point; closing it also closes sw.
                if (xw != null) xw.Close();
            }
            //导出格式化的xml（字符串形式）
            return sb.ToString();
        }

        //UNICODE编码
        internal static string ChineseToUnicode(string text)
        {
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                result += string.Format("\\u{0:x4}", (int)text[i]);
            }
            return result;
        }

        //从UNICODE到UTF8
        public string get_utf8(string unicodeString)
        {
            // Encodes to UTF-8 and decodes straight back, so for well-formed input the result
            // equals the input.
            UTF8Encoding utf8 = new UTF8Encoding();
            Byte[] encodedBytes = utf8.GetBytes(unicodeString);
            String decodedString = utf8.GetString(encodedBytes);
            return decodedString;
        }

        //GB2312到UTF8
        public static string gb2312_utf8(string text)
        {
            System.Text.Encoding utf8, gb2312;
            gb2312 = System.Text.Encoding.GetEncoding("gb2312");
            utf8 = System.Text.Encoding.GetEncoding("utf-8");
            byte[] gb;
            // Characters that GB2312 cannot represent are replaced at this step. The bytes are
            // then converted to UTF-8 and decoded, so the method returns a string, not UTF-8
            // bytes.
            gb = gb2312.GetBytes(text);
            gb = System.Text.Encoding.Convert(gb2312, utf8, gb);
            return utf8.GetString(gb);
        }

        private void CbbEncodingCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            AutoCode();
        }

        private void RbBase64Encode_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being checked and for the one being
            // unchecked, so AutoCode runs twice per switch. The Checked test keeps the unchecked
            // button from changing the combo state. This handler is shared by the Base64 and URL
            // buttons, the conversions that use the encoding.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                CbbEncodingCode.Enabled = true;
            }
            AutoCode();
        }

        private void RbUnicodeToChs_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the Unicode and UTF-8 buttons, whose conversions ignore the encoding.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                CbbEncodingCode.Enabled = false;
            }
            AutoCode();
        }

        private void RbNoEncoding_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the MD5 and SHA buttons.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                CbbEncodingCode.Enabled = false;
            }
            AutoCode();
        }

        private void TxtFromCode_TextChanged(object sender, EventArgs e)
        {
            AutoCode();
        }

        //放大
        private void TxtFromCode_DoubleClick(object sender, EventArgs e)
        {
            // The sender is TxtFromCode, the only control wired to this handler.
            galreNo.Controls.RichTextBox2 richTextBox = (galreNo.Controls.RichTextBox2)sender;
            开发辅助工具.Controls.FrmText frmText = new 开发辅助工具.Controls.FrmText();
            frmText.Icon = this.Icon;
            frmText.richTextBox1.Text = richTextBox.Text;
            // Only an OK result writes the edited text back, which raises TextChanged and reruns
            // AutoCode; cancelling leaves the input untouched.
            if(DialogResult.OK == frmText.ShowDialog())
            {
                richTextBox.Text = frmText.richTextBox1.Text;
            }
            // ShowDialog does not dispose the dialog when it closes, so it is disposed here.
            frmText.Dispose();
        }

        private void RbJsonToXML_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the combo like the other handlers for conversions that ignore the encoding;
            // the lowercase and uppercase handlers below follow the same pattern.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                CbbEncodingCode.Enabled = false;
            }
            AutoCode();
        }

        private void RbBigToSmall_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                CbbEncodingCode.Enabled = false;
            }
            AutoCode();
        }

        private void RbSmallToBig_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                CbbEncodingCode.Enabled = false;
            }
            AutoCode();
        }
    }
}
