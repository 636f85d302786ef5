/*
 * Lets the user edit four tool paths and two shell-menu registrations, and persists them. On load,
 * the two checkboxes are read from the 32-bit view of HKEY_CLASSES_ROOT, and the paths come from
 * the Settings row named 'Setting', whose value is parsed by Storage. On OK, each registration is
 * written or removed to match its checkbox. The paths are then written back into Storage, and its
 * XMLText is saved to that same row. The two browse-for-file buttons share one open-file dialog
 * whose filter allows only .exe files.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ryCommon;
using System.IO;
using Microsoft.Win32;
using ryCommonDb;
using galreNo;

namespace 开发辅助工具.Manager
{
    public partial class FrmSetting : Form
    {
        public FrmSetting()
        {
            InitializeComponent();
        }

        private void BtnCshapeBasePath_Click(object sender, EventArgs e)
        {
            // Seeding SelectedPath opens the dialog at the current folder; the text box changes
            // only when the user confirms.
            this.folderBrowserDialog1.SelectedPath = this.TxtCshapeBasePath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                this.TxtCshapeBasePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it, so the caller sees Cancel and
            // nothing is saved.
            this.DialogResult = DialogResult.Cancel;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Each checkbox is applied in both directions: checked writes the verb and unchecked
            // deletes it, so the registry follows the box on every save. The bool results are
            // ignored.
            if (ChkAss_Ryp.Checked)
            {
                SetFileAssociation(".ryp", "ryUSQ", "用睿元开发助手打开", Application.ExecutablePath);
            }
            else
            {
                DelFileAssociation(".ryp", "ryUSQ");
            }
            if (ChkAss_Folder.Checked)
            {
                SetFileAssociation("folder", "ryUSQ", "用睿元开发助手打开", Application.ExecutablePath);
            }
            else
            {
                DelFileAssociation("folder", "ryUSQ");
            }
            // SelectNodeBySet is called before any attribute access, which is the same order the
            // load handler uses before GetAttrValue.
            Storage s = new Storage();
            s.SelectNodeBySet();
            s.SetAttrValue("CshapeBasePath", this.TxtCshapeBasePath.Text);
            s.SetAttrValue("ReferenceDll", this.TxtReferenceDll.Text);
            s.SetAttrValue("ReactorPath", this.TxtReactorPath.Text);
            s.SetAttrValue("WinRARPath", this.TxtWinRARPath.Text);
                        

            IDbInterface IDB = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);

            // The settings row is written only when ConnDb returns 1; the registry changes above
            // are already applied either way.
            if (IDB.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                RyQuickSQL RyDB = new RyQuickSQL("Settings");

                RyDB.AddField("name", "Setting");
                RyDB.AddField("value", s.XMLText);

                // If the update touches no row, as on a first save, a row with the same name and
                // value fields is inserted instead.
                if (IDB.ExecuteNonQuery(RyDB.GetUpdateSQL() + " where name='Setting'", RyDB) == 0)
                {
                    IDB.ExecuteNonQuery(RyDB.GetInsertSQL(), RyDB);
                }
            }
            IDB.Free();
             
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 设置文件关联
        /// </summary>
        /// <param name="ExtName">扩展名</param>
        /// <param name="sName">注册表右键子名称</param>
        /// <param name="AssDes">右键显示名</param>
        /// <param name="filePath">关联打开文件位置</param>
        public bool SetFileAssociation(string ExtName, string sName, string AssDes, string filePath)
        {
            try
            {
                // SetFileAssociation, GetFileAssociation and DelFileAssociation all open the
                // 32-bit registry view, so they read and write the same keys.
                RegistryKey regRoot = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                // Builds a key such as ".ryp\shell\ryUSQ"; its default value is the text shown in
                // the right-click menu.
                RegistryKey root = regRoot.CreateSubKey(ExtName + "\\shell\\" + sName);
                root.SetValue("", AssDes, RegistryValueKind.String);

                RegistryKey command = root.CreateSubKey("command");
                // Writes the quoted exe path, then "open", then a quoted %1, which the shell
                // replaces with the clicked item, for example "C:\App\tool.exe" open
                // "D:\proj\a.ryp".
                command.SetValue("", "\"" + filePath + "\" open \"%1\"");

                command.Close();
                root.Close();
                regRoot.Close();

                return true;
            }
            catch
            {
                // Any exception, such as lacking write access to HKEY_CLASSES_ROOT, yields false.
                return false;
            }
        }
        /// <summary>
        /// 获取文件关联是否存在
        /// </summary>
        public bool GetFileAssociation(string ExtName, string sName)
        {
            try
            {
                bool b = false;
                RegistryKey regRoot = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                // The key is opened read-only, and its mere existence counts; the command value is
                // not checked.
                RegistryKey root = regRoot.OpenSubKey(ExtName + "\\shell\\" + sName, false);
                if (root != null)
                {
                    root.Close();
                    b = true;
                }
                regRoot.Close();
                return b;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除文件关联
        /// </summary>
        public bool DelFileAssociation(string ExtName, string sName)
        {
            try
            {
                RegistryKey regRoot = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32);
                // The key is opened writable because DeleteSubKeyTree needs write access on the
                // parent.
                RegistryKey root = regRoot.OpenSubKey(ExtName + "\\shell", true);
                if (root != null)
                {
                    // The probe is needed because DeleteSubKeyTree throws when the subkey is
                    // absent; an already missing key still returns true.
                    RegistryKey del = root.OpenSubKey(sName, false);
                    if (del != null)
                    {
                        del.Close();
                        root.DeleteSubKeyTree(sName);
                    }
                    root.Close();
                }
                regRoot.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }


        private void FrmSetting_Load(object sender, EventArgs e)
        {
            // The checkboxes reflect the registry, not the stored settings.
            ChkAss_Ryp.Checked = GetFileAssociation(".ryp", "ryUSQ");
            ChkAss_Folder.Checked = GetFileAssociation("folder", "ryUSQ");

            DataProvider dp = new DataProvider();

            IDbInterface IDB = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);

            if (IDB.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                DataSet ds = IDB.ReadData("select * from Settings where name='Setting'");
                // With no row, the path boxes stay empty and the WinRAR default below is skipped.
                if (dp.HaveData(ds))
                {
                    DataRow Dr = dp.GetData(ds);
                    Storage s = new Storage(Dr["value"].ToString());
                    s.SelectNodeBySet();
                    TxtCshapeBasePath.Text = s.GetAttrValue("CshapeBasePath");
                    TxtReferenceDll.Text = s.GetAttrValue("ReferenceDll");
                    TxtReactorPath.Text = s.GetAttrValue("ReactorPath");
                    TxtWinRARPath.Text = s.GetAttrValue("WinRARPath");

                    // The default is filled only when the stored path is empty and the exe exists
                    // there; it is not persisted until OK is pressed.
                    if (TxtWinRARPath.Text == "")
                    {
                        if (File.Exists(@"C:\Program Files\WinRAR\WinRAR.exe"))
                        {
                            TxtWinRARPath.Text = @"C:\Program Files\WinRAR\WinRAR.exe";
                        }
                    }
                }
            }
            IDB.Free();
        }

        private void BtnReactorPath_Click(object sender, EventArgs e)
        {
            // Prefilling FileName makes the dialog start from the current value.
            this.openFileDialog1.FileName = this.TxtReactorPath.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.TxtReactorPath.Text = openFileDialog1.FileName;
            }
        }

        private void BtnWinRARPath_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.FileName = this.TxtWinRARPath.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.TxtWinRARPath.Text = openFileDialog1.FileName;
            }
        }
    }
}
