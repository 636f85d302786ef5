/*
 * Recounts the input on every text change and writes a five-line summary into the editor below.
 * Byte length comes from TotalCount.GetByteLength's return value, and the Chinese character,
 * letter and digit counts come from its out parameters. The character count is simply the string
 * length.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tools
{
    public partial class FrmStrCount : DockContent
    {
        public FrmStrCount()
        {
            InitializeComponent();
            highlightEditor1.ReadOnly = true;
        }

        private void TxtFromCode_TextChanged(object sender, EventArgs e)
        {
            TotalCount total = new TotalCount();

            string text = TxtFromCode.Text;

            int length, hanziCount, engCount, numCount;
            length = total.GetByteLength(text, out hanziCount, out engCount, out numCount);

            string content = "字节数:            " + length.ToString() + "个(汉字算两个字符)";
            content += "\r\n字数:              " + text.Length.ToString() + "个(汉字算一个字符)";
            content += "\r\n汉字数:            " + hanziCount.ToString() + "个(汉字算一个字符)";
            content += "\r\n英文数量:          " + engCount.ToString() + "个";
            content += "\r\n数字数量:          " + numCount.ToString() + "个";

            // The editor stays read-only for the user and is unlocked only for this write, then
            // locked again.
            highlightEditor1.ReadOnly = false;
            highlightEditor1.Text = content;
            highlightEditor1.ReadOnly = true;
        }

        private void FrmStrCount_Load(object sender, EventArgs e)
        {
            highlightEditor1.SetFocus();
        }
    }
}
