/*
 * Settings dialog that keeps four tool paths, two Explorer shell verbs and a table of named path
 * variables. On load it sets the two check boxes from the registry, reads one XML record from the
 * Settings table into the text boxes, and fills the variable table from VarInfo. OK adds or
 * removes each shell verb to match its check box, then saves the four paths as Storage XML in the
 * row named 'Setting'. The context menu adds, edits and deletes VarInfo rows through FrmAddVar and
 * updates only the affected table row. Each database step opens its own connection and calls Free
 * on it afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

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
            // Seeding SelectedPath makes the dialog open at the current folder; on cancel the text
            // box is left as it was.
            folderBrowserDialog1.SelectedPath = TxtCshapeBasePath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                TxtCshapeBasePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so the caller sees Cancel and
            // nothing is written.
            this.DialogResult = DialogResult.Cancel;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Each box works both ways: checked writes the verb and unchecked deletes it, so the
            // registry ends up matching the boxes. The bool results are not checked, and the
            // dialog still closes with OK if a registry write returns false.
            if (ChkAss_Ryp.Checked)
            {
                SetFileAssociation(".ryp","ryUSQ","用睿元开发助手打开",Application.ExecutablePath);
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

            ryCommon.Storage s = new ryCommon.Storage();
            // SelectNodeBySet is called before the SetAttrValue calls, in the same order
            // FrmSetting_Load uses before GetAttrValue.
            s.SelectNodeBySet();
            s.SetAttrValue("CshapeBasePath", TxtCshapeBasePath.Text);
            s.SetAttrValue("ReferenceDll", TxtReferenceDll.Text);
            s.SetAttrValue("ReactorPath", TxtReactorPath.Text);
            s.SetAttrValue("WinRARPath", TxtWinRARPath.Text);

            // Only a ConnDb result of 1 leads to a save; any other result skips the database, yet
            // Free still runs and the dialog still returns OK.
            ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                ryCommonDb.RyQuickSQL rq = new ryCommonDb.RyQuickSQL("Settings");
                rq.AddField("name", "Setting");
                rq.AddField("value", s.XMLText);
                // ExecuteNonQuery returns the affected row count. A count of 0 means no 'Setting'
                // row exists yet, so the first save inserts it and later saves update it. The
                // where clause is appended to the generated update SQL.
                if (db.ExecuteNonQuery(rq.GetUpdateSQL() + " where name='Setting'", rq) == 0)
                {
                    db.ExecuteNonQuery(rq.GetInsertSQL(), rq);
                }
            }
            db.Free();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes HKCR\ExtName\shell\sName in the 32-bit registry view. Its default value is
        /// AssDes, and its command subkey's default is "filePath" open "%1". For example, ".ryp"
        /// and "ryUSQ" produce .ryp\shell\ryUSQ\command. Any exception, such as missing write
        /// rights to HKCR, returns false.
        /// </summary>
        public bool SetFileAssociation(string ExtName, string sName,string AssDes, string filePath)//注册
        {
            try
            {
                //.iss\shell\open
                Microsoft.Win32.RegistryKey RK = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry32);
                //打开项
                Microsoft.Win32.RegistryKey openKey = RK.OpenSubKey(ExtName + "\\shell\\" + sName, true);
                //新增项
                if (openKey == null)
                {
                    // CreateSubKey also creates any missing parent keys, such as .ryp or shell, in
                    // one call.
                    openKey = RK.CreateSubKey(ExtName + "\\shell\\" + sName);
                }
                //设置显示值(1)
                openKey.SetValue("", AssDes, Microsoft.Win32.RegistryValueKind.String);
                //打开子项
                Microsoft.Win32.RegistryKey commandKey = openKey.OpenSubKey("command", true);
                //新增项
                if (commandKey == null)
                {
                    commandKey = openKey.CreateSubKey("command");
                }
                //command项为Default添加，值为ExePath
                commandKey.SetValue("", "\""+ filePath + "\" open \"%1\"");
                commandKey.Close();
                openKey.Close();
                RK.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Checks only that the verb key exists. The command path is not compared, so a verb that
        /// points to another exe still reports true.
        /// </summary>
        public bool GetFileAssociation(string ExtName, string sName)//获取注册是否过
        {
            try
            {
                bool isRev = false;
                //.iss\shell\open
                Microsoft.Win32.RegistryKey RK = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry32);
                //打开项
                Microsoft.Win32.RegistryKey openKey = RK.OpenSubKey(ExtName + "\\shell\\" + sName, false);
                if (openKey != null)
                {
                    openKey.Close();
                    isRev = true;
                }
                RK.Close();
                return isRev;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes only the sName verb subtree and leaves the ExtName and shell keys in place. It
        /// also returns true when there was nothing to delete.
        /// </summary>
        public bool DelFileAssociation(string ExtName, string sName)//删除注册
        {
            try
            {
                //.iss\shell\open
                Microsoft.Win32.RegistryKey RK = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.ClassesRoot, Microsoft.Win32.RegistryView.Registry32);
                //打开项
                Microsoft.Win32.RegistryKey openKey = RK.OpenSubKey(ExtName + "\\shell", true);
                if (openKey != null)
                {
                    // This read-only probe runs first because DeleteSubKeyTree throws when the
                    // subkey is absent. The probe handle is closed before the delete.
                    Microsoft.Win32.RegistryKey opensNameKey = openKey.OpenSubKey(sName, false);
                    if (opensNameKey != null)
                    {
                        opensNameKey.Close();
                        openKey.DeleteSubKeyTree(sName);
                    }
                    openKey.Close();
                }
                RK.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The check boxes come from the registry and not from the database, so they show the real
        /// registration state.
        /// </summary>
        private void FrmSetting_Load(object sender, EventArgs e)
        {
            ChkAss_Ryp.Checked = GetFileAssociation(".ryp", "ryUSQ");
            ChkAss_Folder.Checked = GetFileAssociation("folder", "ryUSQ");
            ryCommonDb.DataProvider dp = new ryCommonDb.DataProvider();
            ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                DataSet dsAn = db.ReadData("select * from Settings where name='Setting'");
                // With no 'Setting' row the text boxes stay empty, and the WinRAR default below is
                // not tried because it sits inside this branch.
                if (dp.HaveData(dsAn))
                {
                    DataRow drAn = dp.GetData(dsAn);
                    ryCommon.Storage s = new ryCommon.Storage(drAn["value"].ToString());
                    s.SelectNodeBySet();
                    TxtCshapeBasePath.Text= s.GetAttrValue("CshapeBasePath");
                    TxtReferenceDll.Text = s.GetAttrValue("ReferenceDll");
                    TxtReactorPath.Text = s.GetAttrValue("ReactorPath");
                    TxtWinRARPath.Text= s.GetAttrValue("WinRARPath");
                    // Fills in the standard WinRAR install path only when the stored value is
                    // empty and that file exists. It is saved only if the user then presses OK.
                    if (TxtWinRARPath.Text == "")
                    {
                        if (File.Exists(@"C:\Program Files\WinRAR\WinRAR.exe"))
                        {
                            TxtWinRARPath.Text = @"C:\Program Files\WinRAR\WinRAR.exe";
                        }
                    }
                }
            }
            db.Free();
            this.LoadVarData();
        }

        /// <summary>
        /// Rebuilds the whole table and clears the selection as well as the rows. Each Row.Tag
        /// holds the VarInfo id as a string, which the edit and delete handlers read back. Cells
        /// are added in column order: variable name, path, description.
        /// </summary>
        private void LoadVarData()
        {
            tableModel1.Rows.Clear();
            tableModel1.Selections.Clear();
            ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                DataSet dsAn = db.ReadData("select * from VarInfo");
                for (int i = 0; i < dsAn.Tables[0].Rows.Count; i++)
                {
                    DataRow drAn = dsAn.Tables[0].Rows[i];
                    XPTable.Models.Row r = new XPTable.Models.Row();
                    r.Tag = drAn["id"].ToString();
                    r.Cells.Add(new XPTable.Models.Cell(drAn["VarName"].ToString()));
                    r.Cells.Add(new XPTable.Models.Cell(drAn["VarValue"].ToString()));
                    r.Cells.Add(new XPTable.Models.Cell(drAn["Des"].ToString()));
                    tableModel1.Rows.Add(r);
                }
            }
            db.Free();
        }

        private void BtnReactorPath_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = TxtReactorPath.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TxtReactorPath.Text = openFileDialog1.FileName;
            }
        }

        private void BtnWinRARPath_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = TxtWinRARPath.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TxtWinRARPath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Refreshes one existing row in place from its VarInfo record. index must still be that
        /// row's position in tableModel1. If id does not parse, varId stays 0 and the query looks
        /// for id=0.
        /// </summary>
        private void GetVarRow(string id,int index)
        {
            ryCommonDb.DataProvider dp = new ryCommonDb.DataProvider();
            ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                long varId;
                long.TryParse(id, out varId);
                DataSet dsAn = db.ReadData("select * from VarInfo where id=" + varId);
                if (dp.HaveData(dsAn))
                {
                    DataRow drAn = dsAn.Tables[0].Rows[0];
                    XPTable.Models.Row r = this.tableModel1.Rows[index];
                    r.Cells[ColVariable.Index].Text = drAn["VarName"].ToString();
                    r.Cells[ColPath.Index].Text = drAn["VarValue"].ToString();
                    r.Cells[ColDes.Index].Text = drAn["Des"].ToString();
                }
            }
            db.Free();
        }

        /// <summary>
        /// isAdd = 1 opens FrmAddVar in add mode. After OK, the row with the highest id is read and
        /// appended, so this assumes the new record received the largest id.
        /// </summary>
        private void 新增变量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuperDesign.Manager.FrmAddVar f = new SuperDesign.Manager.FrmAddVar();
            f.Text = "添加变量";
            f.Icon = this.Icon;
            f.isAdd = 1;
            // On cancel nothing is read back, and the form is disposed in either case.
            if (f.ShowDialog() == DialogResult.OK)
            {
                ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
                if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
                {
                    DataSet dsAn = db.ReadData("select * from VarInfo order by id desc limit 1");
                    for (int i = 0; i < dsAn.Tables[0].Rows.Count; i++)
                    {
                        DataRow drAn = dsAn.Tables[0].Rows[i];
                        XPTable.Models.Row r = new XPTable.Models.Row();
                        r.Tag = drAn["id"].ToString();
                        r.Cells.Add(new XPTable.Models.Cell(drAn["VarName"].ToString()));
                        r.Cells.Add(new XPTable.Models.Cell(drAn["VarValue"].ToString()));
                        r.Cells.Add(new XPTable.Models.Cell(drAn["Des"].ToString()));
                        tableModel1.Rows.Add(r);
                    }
                }
                db.Free();
            }
            f.Dispose();
        }

        /// <summary>
        /// With nothing selected this returns silently, while delete shows a warning. Only the
        /// first selected row is used.
        /// </summary>
        private void 修改变量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {
                return;
            }
            string id = table1.SelectedItems[0].Tag.ToString();
            int index = table1.SelectedItems[0].Index;
            SuperDesign.Manager.FrmAddVar f = new SuperDesign.Manager.FrmAddVar();
            f.Text = "修改变量";
            f.Icon = this.Icon;
            f.isAdd = 0;
            // GetInfo is called before ShowDialog so that the form opens with the record's current
            // values.
            f.GetInfo(id);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // A single-row refresh keeps the table order and avoids a full LoadVarData reload.
                GetVarRow(id, index);
            }
            f.Dispose();
        }

        private void 删除变量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {
                MessageBox.Show("请先选择要删除的项。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string id = table1.SelectedItems[0].Tag.ToString();
            // Answering No returns before any connection is opened, so nothing changes.
            if (MessageBox.Show("确定要删除该项吗？一旦删除将不可恢复。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }
            ryCommonDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                db.DelById("VarInfo", id);
                // The table row is removed only when the connection succeeded. The result of
                // DelById is not checked before the row is taken out of the view.
                tableModel1.Rows.RemoveAt(table1.SelectedItems[0].Index);
            }
            db.Free();
        }
    }
}
