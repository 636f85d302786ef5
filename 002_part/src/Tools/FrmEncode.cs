/*
 * Converts the text in the upper box into the lower read-only box, using the conversion picked by
 * the radio buttons and, for the Base64 and URL modes, the encoding picked in the combo box. Every
 * trigger (input text change, encoding change, radio change) ends in AutoCode, which re-reads the
 * current input and control states and overwrites the result, so no state is kept between
 * conversions apart from the controls themselves. The two radio handlers also switch the encoding
 * combo on or off, because the escape-based modes never read it. Double-clicking the input opens a
 * larger editor dialog and writes its text back only on OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using WeifenLuo.WinFormsUI.Docking;
using RyWeb;
using 开发辅助工具.Controls;
using renteLix.Model;
using galreNo;

namespace 开发辅助工具.Tools {
    public partial class FrmEncode : DockContent {
        public FrmEncode() {
            InitializeComponent();
            // Moving from no selection to UTF8 raises SelectedIndexChanged, so AutoCode already
            // runs once here on the empty input.
            CbbEncodingCode.SelectedIndex = 0;
        }

        private void AutoCode() {
            string FromCode = TxtFromCode.Text;
            // An empty input clears the result before any encoding lookup or conversion is
            // attempted.
            if (FromCode == "") {
                TxtResultCode.Text = "";
            } else {
                // UTF8 stays the default when the selected index matches none of the cases, such
                // as -1.
                Encoding myEncoding = Encoding.UTF8;
                switch (CbbEncodingCode.SelectedIndex) {
                    case 0: myEncoding = Encoding.UTF8; break;
                    case 1: myEncoding = Encoding.GetEncoding("GBK"); break;
                    case 2: myEncoding = Encoding.GetEncoding("GB2312"); break;
                    case 3: myEncoding = Encoding.ASCII; break;
                    case 4: myEncoding = Encoding.Unicode; break;
                    case 5: myEncoding = Encoding.BigEndianUnicode; break;
                    case 6: myEncoding = Encoding.UTF7; break;
                    case 7: myEncoding = Encoding.UTF32; break;
                }
                if (RbBase64Encode.Checked) {
                    try {
                        // Worked example: "Hi" in UTF8 gives the bytes 0x48 0x69, which become
                        // "SGk=".
                        byte[] bytes = myEncoding.GetBytes(FromCode);
                        TxtResultCode.Text = Convert.ToBase64String(bytes, 0, bytes.Length);
                    } catch {
                        TxtResultCode.Text = "";
                    }
                }
                else if (RbBase64Decode.Checked) {
                    try {
                        // Input that is not valid Base64 throws, and the catch below turns that
                        // into an empty result instead of an error.
                        byte[] bytes = Convert.FromBase64String(FromCode);
                        TxtResultCode.Text = myEncoding.GetString(bytes);
                    } catch {
                        TxtResultCode.Text = "";
                    }
                }
                else if (RbURLEncode.Checked) {
                    // Any spaces left in the encoded output become '+'.
                    TxtResultCode.Text = WebDecode.UrlEncode(FromCode, myEncoding).Replace(" ", "+");
                }
                else if (RbURLDecode.Checked) {
                    TxtResultCode.Text = WebDecode.UrlDecode(FromCode, myEncoding);
                }
                else if (RbUnicodeToChs.Checked) {
                    try {
                        TxtResultCode.Text = Regex.Unescape(FromCode);
                    } catch {
                        TxtResultCode.Text = "";
                    }
                } else if (RbChsToUnicode.Checked) {
                    try {
                        TxtResultCode.Text = ToUnicodeEscape(FromCode);
                    } catch {
                        TxtResultCode.Text = "";
                    }
                } else if (RbUTF8ToChs.Checked) {
                    try {
                        // Turns hex entities into %u escapes for Unescape, e.g. "&#x4e2d;" becomes
                        // "%u4e2d". Every semicolon is removed, including ones that are not part
                        // of an entity.
                        TxtResultCode.Text = WebDecode.Unescape(FromCode.Replace("&#x", "%u").Replace(";", ""));
                    } catch {
                        TxtResultCode.Text = "";
                    }
                } else if (RbChsToUTF8.Checked) {
                    try {
                        TxtResultCode.Text = WebDecode.Escape(FromCode);
                    } catch {
                        TxtResultCode.Text = "";
                    }
                }
            }
        }

        public string get_utf8(string unicodeString) {
            UTF8Encoding utf8 = new UTF8Encoding();
            Byte[] encodedBytes = utf8.GetBytes(unicodeString);
            String decodedString = utf8.GetString(encodedBytes);
            return decodedString;
        }

        public static string gb2312_utf8(string text) {
            //声明字符集   
            System.Text.Encoding gb2312, utf8;
            //gb2312   
            gb2312 = System.Text.Encoding.GetEncoding("gb2312");
            //utf8   
            utf8 = System.Text.Encoding.GetEncoding("utf-8");
            byte[] gb = gb2312.GetBytes(text);
            // The text is encoded as GB2312, those bytes are re-encoded as UTF-8, and then decoded
            // with UTF-8.
            gb = System.Text.Encoding.Convert(gb2312, utf8, gb);
            //返回转换后的字符   
            return utf8.GetString(gb);
        }

        private void CbbEncodingCode_SelectedIndexChanged(object sender, EventArgs e) {
            AutoCode();
        }

        private void RbBase64Encode_CheckedChanged(object sender, EventArgs e) {
            // This handler also runs for the button that loses its check, so only the newly
            // checked button switches the combo on.
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked) {
                CbbEncodingCode.Enabled = true;
            }
            AutoCode();
        }

        private void RbUnicodeToChs_CheckedChanged(object sender, EventArgs e) {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked) {
                // The Unicode and UTF-8 modes ignore the combo, so it is disabled while one of
                // them is chosen.
                CbbEncodingCode.Enabled = false;
            }
            AutoCode();
        }

        private void TxtFromCode_TextChanged2(object sender, EventArgs e) {
            AutoCode();
        }

        private void TxtFromCode_DoubleClick(object sender, EventArgs e) {
            TextBoxEx2 textBox = (TextBoxEx2)sender;
            FrmText f = new FrmText();
            f.Icon = Icon;
            f.richTextBox1.Text = textBox.Text;
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                textBox.Text = f.richTextBox1.Text;
            }
            // The dialog is disposed whether it was confirmed or cancelled.
            f.Dispose();
        }

        internal static string ToUnicodeEscape(string text) {
            string outStr = "";
            for (int i = 0; i < text.Length; i++) {
                outStr += string.Format("\\u{0:x4}", (int)text[i]);
            }
            return outStr;
        }
    }
}
