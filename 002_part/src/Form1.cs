/*
 * Main window that hosts tool windows in a dock panel and offers a search box whose matches drop
 * down in a table over that panel. The constructor may open a project window depending on the
 * mode, ensures the database tables exist, and then reopens the tools listed in the Starts table,
 * or four default tools if that table is empty. Typing in the search box reloads the matching rows
 * from the Tools table. The Down, Up, Enter and click handlers move between the box and the table
 * and open the chosen tool by resolving its type name through reflection. The table is hidden
 * whenever focus leaves both the box and the table, or when the dock area or top panel is entered
 * or clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using XPTable.Models;
using ryCommon;
using 开发辅助工具.Manager;
using 开发辅助工具.Tools;
using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具
{
    public partial class Form1 : Form
    {
        string _ProjectPath = "";
        /// <summary>
        /// Only the modes "get" and "open" open a window; an empty path or any other mode opens
        /// none. That window is shown before LoadBaseTools, so it is docked ahead of the reopened
        /// tools.
        /// </summary>
        public Form1(string ProjectPath,string mode)
        {
            _ProjectPath = ProjectPath;
            InitializeComponent();
            if (ProjectPath != "")
            {
                if (mode == "get")
                {
                    FrmProject frm = new FrmProject(ProjectPath);
                    frm.Show(dockPanel1);
                }
                else if (mode == "open")
                {
                    FrmPathInfo frm = new FrmPathInfo(ProjectPath);
                    frm.Show(dockPanel1);
                }
            }

            Obvitec_Db.CreateSysTable();
            Obvitec_Db.CreateUserTable();
            LoadBaseTools();
        }

        public void HideDownList()
        {
            table1.Visible = false;
        }

        /// <summary>
        /// Rows are opened in order of ClickCount, then editTime, both descending. An Addr that
        /// Type.GetType cannot resolve is skipped without notice. If the connection fails, nothing
        /// opens, but Free is still called.
        /// </summary>
        private void LoadBaseTools()
        {
            ryCommonDb.DataProvider DataCommon = new ryCommonDb.DataProvider();
            ryCommonDb.IDbInterface DbIf = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (DbIf.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                DataSet dataset = DbIf.ReadData("select * from Starts order by ClickCount desc,editTime desc");
                if (DataCommon.HaveData(dataset))
                {
                    for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = dataset.Tables[0].Rows[i];
                        Type type = Type.GetType(dr["Addr"].ToString());
                        if (type == null)
                        {
                            continue;
                        }
                        ShowForm(type);
                    }
                }
                else
                {
                    ShowForm(typeof(FrmWebGet));
                    ShowForm(typeof(FrmXpath));
                    ShowForm(typeof(FrmRegex));
                    ShowForm(typeof(FrmEncode));
                }
            }
            DbIf.Free();
        }

        /// <summary>
        /// The type needs a parameterless constructor and must derive from DockContent, or the call
        /// or cast throws. Each window's Click hides the search drop-down.
        /// </summary>
        private void ShowForm(Type type)
        {
            DockContent frm =(DockContent)Activator.CreateInstance(type);
            frm.Click += new EventHandler(Frm_Click);
            frm.Show(dockPanel1);
        }
        
        private void Frm_Click(object sender, EventArgs e)
        {
            HideDownList();
        }

        /// <summary>
        /// The three top buttons are shown only when the file 测试.txt exists in the startup folder.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "开发辅助工具 V" + RySoft.VersionStr;
            bool LookIsShow=false;
            if (System.IO.File.Exists(Application.StartupPath + "\\测试.txt"))
            {
                LookIsShow = true;
            }
            BtnTools.Visible = LookIsShow;
            BtnSetting.Visible = LookIsShow;
            BtnCreateProject.Visible = LookIsShow;
            
            ryCommonDb.IDbInterface DbIf = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (DbIf.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                // LIMIT 1000,50 skips the first 1000 rows in this ranking and deletes the next 50.
                // For example, with 1200 rows, ranks 1001 to 1050 are removed on each load.
                DbIf.ExecuteNonQuery("DELETE FROM Urls WHERE id IN (SELECT id FROM Urls ORDER BY ClickCount desc,editTime desc LIMIT 1000,50)");
            }
            DbIf.Free();
        }
        
        private void BtnTools_Click(object sender, EventArgs e)
        {
            FrmToolsSearch frm = new FrmToolsSearch();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// An empty box adds no where clause, so every tool is listed.
        /// </summary>
        private void RySearch1_OnTextChanged(object sender, EventArgs e)
        {
            string where = "";
            if (rySearch1.Text != "")
            { 
                where = " where (Name like @SearchText or Des like @SearchText or Keys like @SearchText or PY like @SearchText)"; 
            }
            tableModel1.Rows.Clear();
            tableModel1.Selections.Clear();
            ryCommonDb.IDbInterface DbIf = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (DbIf.ConnDb(Obvitec_Db.Sys_SQLConn) == 1)
            {
                // The parameter is added even when the query does not use it. The text "re"
                // becomes "%re%", which matches it anywhere in Name, Des, Keys or PY.
                DbIf.AddParameter("SearchText", "%" + rySearch1.Text+"%");
                DataSet dataset = DbIf.ReadData("select * from Tools" + where + " order by sort desc, addTime desc", DbIf.GetParameter());
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = dataset.Tables[0].Rows[i];
                    Row newrow = new Row();
                    newrow.Tag = dr["Addr"].ToString();
                    newrow.Cells.Add(new Cell(dr["Name"].ToString()));
                    var newCell = new Cell(dr["Des"].ToString());
                    newCell.ForeColor = Color.Gray;
                    newrow.Cells.Add(newCell);
                    tableModel1.Rows.Add(newrow);
                }
                // The header shows the hit count, such as 工具名称(3). The table stays hidden when
                // there are no hits.
                textColumn4.Text = "工具名称("+ tableModel1.Rows.Count + ")";
                this.table1.Visible = tableModel1.Rows.Count != 0;
            }
            DbIf.Free();
            
        }

        private void RySearch1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (this.table1.Visible == true)
                {
                    table1.TableModel.Selections.Clear();
                    // This selects every cell of the first row, columns 0 through Count-1, so that
                    // Up and Enter in the table have a current item.
                    table1.TableModel.Selections.AddCells(0, 0, 0, columnModel1.Columns.Count - 1);
                    table1.Focus();
                }
            }
        }

        private void Table1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                // Up only returns focus to the search box from the first row. On other rows it is
                // left to the table's own navigation.
                if (table1.SelectedItems.Length != 0)
                {
                    if (table1.SelectedItems[0].Index == 0)
                    {
                        this.table1.TableModel.Selections.Clear();
                        this.rySearch1.Select();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                this.ClickItem();
            }
        }

        private void DockPanel1_Enter(object sender, EventArgs e)
        {
            this.table1.Visible = false;
        }

        private void Panel1_Click(object sender, EventArgs e)
        {
            this.table1.Visible = false;
        }

        private void ClickItem()
        {
            if (table1.SelectedItems.Length != 0)
            {
                this.table1.Visible = false;
                // Pumps pending messages so the hidden list is repainted away before the tool
                // window is created.
                Application.DoEvents();
                string className = table1.SelectedItems[0].Tag.ToString();
                // Unlike LoadBaseTools, the stored name is prefixed with this namespace before it
                // is resolved.
                Type type = Type.GetType("开发辅助工具." + className);
                if (type == null)
                {
                    MessageBox.Show("无法找到工具","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
                ShowForm(type);
            }
        }

        private void Table1_Click(object sender, EventArgs e)
        {
            this.ClickItem();
        }

        const int WM_COPYDATA = 0x004A;
        /// <summary>
        /// This intercepts WM_SYSCOMMAND (0x112) with SC_CLOSE (0xF060) when confirmation is on.
        /// Cancel returns without calling the base, which swallows the close and reactivates this
        /// window.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x112)
            {
                if (m.WParam == (IntPtr)0xF060)
                {
                    if (Obvitec_Db.IsCloseConfirm)
                    {
                        if (MessageBox.Show("是否确定要关闭所有窗口?","提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        {
                            RyForm.SetActiveWindow(this.Handle);
                            return;
                        }
                        else
                        {
                            // Once confirmed, the flag is cleared, so the close that follows is
                            // not asked about again.
                            Obvitec_Db.IsCloseConfirm = false;
                        }
                    }
                }
            }
            base.WndProc(ref m);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Obvitec_Db.IsCloseConfirm = false;
        }

        /// <summary>
        /// Focus moving from the box to the table keeps the list open; it is hidden only when focus
        /// goes elsewhere.
        /// </summary>
        private void RySearch1_Leave(object sender, EventArgs e)
        {
            if (table1.Focused == false)
            {
                this.table1.Visible = false;
            }
        }

        /// <summary>
        /// This mirrors RySearch1_Leave, so moving back to the search box keeps the list visible.
        /// </summary>
        private void Table1_Leave(object sender, EventArgs e)
        {
            if (rySearch1.Focused == false)
            {
                this.table1.Visible = false; 
            }
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            FrmSetting frm = new FrmSetting();
            frm.Icon = this.Icon;
            frm.ShowDialog();
        }

        /// <summary>
        /// The dialog is centred on this window and borrows its icon.
        /// </summary>
        private void BtnCreateProject_Click(object sender, EventArgs e)
        {
            FrmCreateProject frm = new FrmCreateProject();
            frm.Icon = this.Icon;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }
    }
}
