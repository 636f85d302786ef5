/*
 * Recomputes statistics each time the input raises TextChanged2 and writes them into the editor
 * below. The statistics are the byte length, the character count, and the Chinese, English and
 * digit counts from TotalCount.
 */
using System;
using System.Windows.Forms;
using ryCommon;
using WeifenLuo.WinFormsUI.Docking;
using ICSharpCode.TextEditor.Document;

using mivoVio.hezuo;


namespace 开发辅助工具.Tools
{
    /// <summary>
    /// 文字统计
    /// </summary>
    public partial class FrmStrCount : DockContent
    {
        public FrmStrCount()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer sets IsReadOnly to false.
            textEditorControl1.IsReadOnly = true;
        }

        private void TxtFromCode_TextChanged2(object sender, EventArgs e)
        {
            开发辅助工具.Manager.TotalCount total = new 开发辅助工具.Manager.TotalCount();
            string TXT = TxtFromCode.Text;
            int length, CnLength, EngLength, NumberLength;
            // Returns the byte length and fills the three category counts through out parameters.
            length = total.GetByteLength(TXT, out CnLength, out EngLength, out NumberLength);
            string textResult = "字节数:            " + length.ToString() + "个(汉字算两个字符)";
            // TXT.Length counts UTF-16 units, so each common Chinese character counts once here.
            textResult = textResult + "\r\n" + "字数:              " + TXT.Length.ToString() + "个(汉字算一个字符)";
            textResult = textResult + "\r\n" + "汉字数:            " + CnLength.ToString() + "个(汉字算一个字符)";
            textResult = textResult + "\r\n" + "英文数量:          " + EngLength.ToString() + "个";
            textResult = textResult + "\r\n" + "数字数量:          " + NumberLength.ToString() + "个";
            textEditorControl1.Text = textResult;
        }
    }
}
