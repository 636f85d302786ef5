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
            // The output pane is read-only so the user cannot edit the statistics.
            highlightEditor1.ReadOnly = true;
        }

        private void TxtFromCode_TextChanged(object sender, EventArgs e)
        {
            // This runs on every text change and recounts the whole string each time.
            TotalCount jsl = new TotalCount();

            string ss = TxtFromCode.Text;

            int b, o1, o2, o3;
            b = jsl.GetByteLength(ss, out o1, out o2, out o3);

            string content = "字节数:            " + b.ToString() + "个(汉字算两个字符)";
            // Length counts UTF-16 code units, so a character outside the BMP counts as two.
            content += "\r\n字数:              " + ss.Length.ToString() + "个(汉字算一个字符)";
            content += "\r\n汉字数:            " + o1.ToString() + "个(汉字算一个字符)";
            content += "\r\n英文数量:          " + o2.ToString() + "个";
            content += "\r\n数字数量:          " + o3.ToString() + "个";

            // Read-only is lifted only around this assignment, then restored.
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
