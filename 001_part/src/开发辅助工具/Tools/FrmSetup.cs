/*
 * Two buttons copy text to the clipboard: the running executable's full path, and a fixed argument
 * string whose $(ProjectDir)$(ProjectFileName) macros are copied literally, unexpanded.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ryCommon;

namespace 开发辅助工具.Tools
{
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
            RyFiles.CopyToClip("get \"$(ProjectDir)$(ProjectFileName)\"");
        }
    }
}
