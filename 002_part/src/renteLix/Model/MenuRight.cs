/*
 * Supplies the right-click menu for a docked tab, built on a ContextMenuStrip with three actions:
 * close this tab, close all other document tabs, and toggle whether this tab's form opens at
 * startup. Assigning SourceContent attaches the menu to that content's tab and hooks its
 * FormClosing to ask for confirmation. The startup toggle stores one row per form type in a Starts
 * table, and each time the menu opens it re-reads that table to set the check mark. The shared
 * Obvitec_Db.IsCloseConfirm flag controls the close prompt; closing the other tabs turns it off
 * for the batch and back on afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.ComponentModel;
using 开发辅助工具.Manager;

namespace renteLix.Model
{
    /// <summary>
    ///  子标签的菜单栏
    /// </summary>
    [Description("子标签右键菜单")]
    public class MenuRight : ContextMenuStrip
    {
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Kept as a field so the Opening handler can set its Checked state; the two close items
        /// only need click handlers.
        /// </summary>
        private ToolStripMenuItem menu_start = null;
        private DockContent _SourceContent = null;
        //菜单所属的子窗体
        [Description("菜单所属的子窗体")]
        public DockContent SourceContent
        {
            get { return _SourceContent; }
            set
            {
                // Assigning the same content again does nothing, so FormClosing is not hooked
                // twice, which would show the prompt twice.
                if (_SourceContent != value)
                {
                    if (_SourceContent != null)
                    {
                        // Unhooks the previous content so it no longer prompts through this menu.
                        _SourceContent.FormClosing -= new FormClosingEventHandler(_SourceContent_FormClosing);
                    }
                    _SourceContent = value;
                    if (value != null)
                    {
                        _SourceContent.FormClosing += new FormClosingEventHandler(_SourceContent_FormClosing);
                        // Makes this menu the one shown when that content's tab is right-clicked.
                        _SourceContent.TabPageContextMenuStrip = this;
                    }
                }
            }
        }

        //关闭提示框
        private void _SourceContent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is a static flag shared by every tab, so clearing it elsewhere silences the
            // prompt for all of them.
            if (Obvitec_Db.IsCloseConfirm)
            {
                DialogResult result = MessageBox.Show("是否确定要关闭？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    // Keeps the form open; the close-all loop detects this because the content
                    // count does not drop.
                    e.Cancel = true;
                }
            }
        }

        public MenuRight()
        {
            InitializeComponent();
            LoadMenu();
        }

        //加载菜单
        private void LoadMenu()
        {
            Items.Add("关闭本标签").Click += new EventHandler(OnClose_Click);
            Items.Add("除此之外全部关闭").Click += new EventHandler(OnCloseAllNoMe_Click);
            menu_start = (ToolStripMenuItem)Items.Add("软件启动时自动打开");
            menu_start.Click += new EventHandler(OnStart_Click);
            // Hooked here so the check mark is read from the database every time the menu is
            // shown, not only once.
            this.Opening += new CancelEventHandler(MenuRight_Opening);
        }

        //右键菜单加载
        private void MenuRight_Opening(object sender, CancelEventArgs e)
        {
            if (SourceContent == null)
            {
                return;
            }
            ryCommonDb.DataProvider ryDb = new ryCommonDb.DataProvider();
            ryCommonDb.IDbInterface ryComm = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            // A return value of 1 counts as connected; otherwise the check mark is left unchanged,
            // and Free still runs.
            if (ryComm.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                ryCommonDb.RyQuickSQL ryQuick = new ryCommonDb.RyQuickSQL("Starts");
                // The key is the runtime type name, so every instance of the same form class
                // shares one startup entry.
                ryQuick.AddField("Addr", SourceContent.GetType().ToString());
                DataSet ds = ryComm.ReadData("select * from Starts where Addr=@Addr", ryQuick);
                menu_start.Checked = ryDb.HaveData(ds);
            }
            ryComm.Free();
        }

        //系统启动自动
        private void OnStart_Click(object sender, EventArgs e)
        {
            if (SourceContent == null)
            {
                return;
            }
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;
            // The toggled state decides below whether a row is inserted or deleted.
            menu.Checked = !menu.Checked;
            ryCommonDb.DataProvider ryDb = new ryCommonDb.DataProvider();
            ryCommonDb.IDbInterface ryComm = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (ryComm.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                ryCommonDb.RyQuickSQL ryQuick = new ryCommonDb.RyQuickSQL("Starts");
                ryQuick.AddField("Name", SourceContent.Text);
                ryQuick.AddField("Addr", SourceContent.GetType().ToString());
                // EditTime goes in with every write, while AddTime is added only for a new row.
                ryQuick.AddField("EditTime", DateTime.Now);
                if (menu.Checked)
                {
                    DataSet ds = ryComm.ReadData("select * from Starts where Addr=@Addr", ryQuick);
                    // Skipping the insert when a row exists keeps one entry per type name.
                    if (!ryDb.HaveData(ds))
                    {
                        ryQuick.AddField("AddTime", DateTime.Now);
                        ryComm.ExecuteNonQuery(ryQuick.GetInsertSQL(), ryQuick);
                    }
                }
                else
                {
                    // Only the Addr parameter is used, so every row for this type name is removed.
                    ryComm.ExecuteNonQuery("delete from Starts where Addr=@Addr", ryQuick);
                }
            }
            ryComm.Free();
        }

        //关闭标签
        private void OnClose_Click(object sender, EventArgs e)
        {
            if (SourceContent == null)
            {
                return;
            }
            SourceContent.Close();
        }

        //除此之外全部关闭
        private void OnCloseAllNoMe_Click(object sender, EventArgs e)
        {
            if (SourceContent == null)
            {
                return;
            }
            // One prompt covers the whole batch.
            DialogResult result = MessageBox.Show("是否确定要关闭？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }
            // Switched off so each closed tab's own FormClosing handler does not ask again.
            Obvitec_Db.IsCloseConfirm = false;
            DockContentCollection contents = SourceContent.DockPanel.Contents;
            // Index advances only when the tab is kept; a Close removes that content from the
            // collection and shifts the next one down to index i, so i++ after a close would skip
            // a tab. A tab that cancels its own closing stays, and is stepped over.
            for (int i = 0; i < contents.Count; )
            {
                // Only tabs docked as documents are closed, and the active content of this tab's
                // pane is kept; floating, auto-hide and side panels stay open.
                if ((contents[i].DockHandler.DockState == DockState.Document) && (SourceContent.Pane.ActiveContent != contents[i]))
                {
                    // Recorded so the loop can tell whether Close actually removed the content.
                    int count = contents.Count;
                    contents[i].DockHandler.Close();
                    if (contents.Count == count)
                    {
                        i++;
                    }
                }
                else
                {
                    i++;
                }
            }
            // Restores the prompt for later single closes.
            Obvitec_Db.IsCloseConfirm = true;
        }

        /// <summary>
        /// Adding to the container lets the container dispose this menu along with it.
        /// </summary>
        public MenuRight(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
            LoadMenu();
        }

        ///
        /// Clean up any resources being used.
        ///
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Class Composition Designer generated code

        /// 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
