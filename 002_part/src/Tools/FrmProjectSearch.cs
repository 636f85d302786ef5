/*
 * Updates the project files under a chosen folder without blocking the window. The folder comes
 * from typed text, a drop onto the text box or a folder dialog. On scan, the option controls are
 * copied into fields and the path is read. A thread-pool task then runs RyProject.UpdateCSproj
 * with output-path changes and DLL copying turned off, and reports completion back on the UI
 * thread.
 */
using ryCommon;
using System;
using System.Windows.Forms;

namespace 开发辅助工具.Tools
{
    public partial class FrmProjectSearch : Form
    {
        public FrmProjectSearch()
        {
            InitializeComponent();
            // Selecting the first entry here makes BtnScan_Click read 0 rather than -1 when the
            // user never touches the combo box.
            this.CbbAutoVer.SelectedIndex = 0;

        }

        private bool DealWithVer_ON = false;
        private int AutoVer = 0;
        private void FrmProjectSearch_Load(object sender, EventArgs e)
        {
            RyFiles.AddDropDrag(TxtFolder.Handle).ElevatedDragDrop += FrmProjectSearch_ElevatedDragDrop;
        }

        private void FrmProjectSearch_ElevatedDragDrop(object sender, ElevatedDragDropArgs e)
        {
            // Only the first dropped path is kept; any further dropped items are ignored.
            TxtFolder.Text = e.Files[0];
        }
        private void BtnBrowser_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = TxtFolder.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                TxtFolder.Text = folderBrowserDialog1.SelectedPath;
            }
            folderBrowserDialog1.Dispose();
        }
        private void AutoScan(string folder)
        {

            开发辅助工具.Manager.RyProject ryProject = new Manager.RyProject();
            ryProject.ChangedOutputPath = false;
            ryProject.CopyDllToBin = false;
            ryProject.UpdateCSproj(folder);
            // AutoScan runs on a thread-pool thread, so the message box is marshalled to the UI
            // thread through Invoke.
            this.Invoke(new Action(() => {
                System.Windows.Forms.MessageBox.Show("更新完成。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }));
        }
        private void BtnScan_Click(object sender, EventArgs e)
        {
            DealWithVer_ON = this.ChkDealWithVer.Checked;
            AutoVer = this.CbbAutoVer.SelectedIndex;
            // The path is captured on the UI thread so the background task never reads the control
            // itself.
            string folder = this.TxtFolder.Text;
            System.Threading.Tasks.Task.Run(() => AutoScan(folder));
        }
    }
}
