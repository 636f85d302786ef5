/*
 * Two buttons put text on the clipboard through RyFiles.CopyToClip: the running program's
 * executable path, and a fixed argument string.
 */
using System;
using System.Windows.Forms;
using ryCommon;
using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具.Tools
{
    /// <summary>
    /// 安装
    /// </summary>
    public partial class FrmSetup : DockContent
    {
        public FrmSetup()
        {
            InitializeComponent();
        }

        private void BtnCopyExe_Click(object sender, EventArgs e)
        {
            RyFiles.CopyToClip(Application.ExecutablePath);
        }

        private void BtnCopyPram_Click(object sender, EventArgs e)
        {
            // The $(ProjectDir)$(ProjectFileName) macros are copied literally, wrapped in quotes.
            RyFiles.CopyToClip("get \"$(ProjectDir)$(ProjectFileName)\"");
        }
    }
}
