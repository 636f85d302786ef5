/*
 * Main window of a docked tool workbench. On construction it may open one project form, makes sure
 * the system and user tables exist, then docks the tool forms listed in the user database's Starts
 * table, or four default tools when that table has no rows. Typing in the search box queries the
 * Tools table and fills the hidden drop-down table. Picking a row by click or Enter turns its Addr
 * into a type and docks a new instance of it. Focus and click handlers hide the drop-down, and
 * WndProc intercepts the close command to ask for confirmation while a shared flag is set.
 */
using ryCommon;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ryCommonDb;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using 开发辅助工具.Manager;
using 开发辅助工具.Tools;
using Column = XPTable.Models.Column;

namespace 开发辅助工具
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// An empty ProjectPath opens no project form; mode "get" opens FrmProject, "open" opens
		/// FrmPathInfo, and any other mode opens nothing.
		/// </summary>
		public Form1(string ProjectPath, string mode)
		{
			InitializeComponent();
			if(ProjectPath!="")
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

		private void LoadBaseTools()
		{
			DataProvider DataCommon = new DataProvider();
			IDbInterface DataLink = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);

			if (DataLink.ConnDb(Obvitec_Db.User_SQLConn) == 1)
			{
				// Forms are docked in ClickCount-then-editTime descending order. An Addr that
				// Type.GetType cannot resolve is skipped without notice.
				DataSet ds = DataLink.ReadData("select * from Starts order by ClickCount desc,editTime desc");
				if (DataCommon.HaveData(ds))
				{
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						DataRow row = ds.Tables[0].Rows[i];
						Type frmType = Type.GetType(row["Addr"].ToString());
						if (frmType == null)
							continue;

						ShowForm(frmType);
					}
				}
				else
				{
					// The defaults appear only when the query returns no data; if the connection
					// fails, no tool is shown at all.
					ShowForm(typeof(FrmWebGet));
					ShowForm(typeof(FrmXpath));
					ShowForm(typeof(FrmRegex));
					ShowForm(typeof(FrmEncode));
				}
			}
			DataLink.Free();
		}

		private void ShowForm(Type type)
		{
			// The type must derive from DockContent and have a parameterless constructor. Hooking
			// Click lets a click inside any docked tool hide the search drop-down.
			DockContent frm =(DockContent)Activator.CreateInstance(type);
			frm.Click += Frm_Click;
			frm.Show(dockPanel1);
		}

		private void Frm_Click(object sender, EventArgs e)
		{
			HideDownList();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			this.Text = "开发辅助工具 V" + RySoft.VersionStr;

			bool IsTest = false;
			// The three buttons are shown only when a file named 测试.txt sits in the startup
			// folder.
			if (File.Exists(Application.StartupPath + "\\测试.txt"))
			{
				IsTest = true;
			}
			BtnTools.Visible = IsTest;
			BtnSetting.Visible = IsTest;
			BtnCreateProject.Visible = IsTest;

			IDbInterface DataLink = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
			if (DataLink.ConnDb(Obvitec_Db.User_SQLConn) == 1)
			{
				RyQuickSQL quick = new RyQuickSQL("Urls");
				quick.AddField("editTime", DateTime.Now.AddDays(-10));
				// LIMIT 1000,50 skips the top 1000 ranked rows and takes the next 50; of those,
				// rows at least ten days old and not marked IsFav are deleted. With 1200 rows,
				// ranks 1001–1050 are the candidates, so each start removes at most 50 rows.
				DataLink.ExecuteNonQuery(
					"DELETE FROM Urls WHERE id IN (SELECT id FROM Urls ORDER BY ClickCount desc,editTime desc LIMIT 1000,50) and editTime<=@editTime and IsFav<>1",
					quick);
			}

			DataLink.Free();
		}
		
		private void BtnTools_Click(object sender, EventArgs e)
		{
			FrmProjectSearch frmToolsSearch = new FrmProjectSearch();
			frmToolsSearch.ShowDialog();
			frmToolsSearch.Dispose();
		}

		private void RySearch1_OnTextChanged(object sender, EventArgs e)
		{
			// Empty text adds no filter, so every tool is listed. Otherwise the parameter wraps
			// the text in %, so a substring of name, description, keys or PY matches.
			string where = "";
			if (rySearch1.Text != "")
			{
				where = " where (Name like @SearchText or Des like @SearchText or Keys like @SearchText or PY like @SearchText)";
			}
			tableModel1.Rows.Clear();
			tableModel1.Selections.Clear();

			IDbInterface DataLink = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
			if (DataLink.ConnDb(Obvitec_Db.Sys_SQLConn) == 1)
			{
				DataLink.AddParameter("SearchText", "%" + rySearch1.Text + "%");
				DataSet ds = DataLink.ReadData("select * from Tools" + where + " order by sort desc, addTime desc", DataLink.GetParameter());

				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					DataRow row = ds.Tables[0].Rows[i];
					XPTable.Models.Row newRow = new XPTable.Models.Row();
					newRow.Tag = row["Addr"].ToString();
					newRow.Cells.Add(new Cell(row["Name"].ToString()));
					Cell cell = new Cell(row["Des"].ToString());
					cell.ForeColor = Color.Gray;
					newRow.Cells.Add(cell);
					tableModel1.Rows.Add(newRow);
				}
				// The header shows the count, e.g. 工具名称(3). The drop-down is hidden when nothing
				// matches.
				textColumn4.Text = "工具名称(" + tableModel1.Rows.Count.ToString() + ")";
				table1.Visible = tableModel1.Rows.Count!=0;
			}
			DataLink.Free();
		}

		private void RySearch1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down)
			{
				if (table1.Visible)
				{
					table1.TableModel.Selections.Clear();
					// Selects every cell of the first row, which Table1_KeyDown relies on to send
					// Up back to the search box.
					table1.TableModel.Selections.AddCells(0, 0, 0, columnModel1.Columns.Count - 1);
					table1.Focus();
				}
			}
		}

		private void Table1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Up)
			{
				if (table1.SelectedItems.Length != 0)
				{
					// Up on the first row returns focus to the search box.
					if (table1.SelectedItems[0].Index == 0)
					{
						table1.TableModel.Selections.Clear();
						rySearch1.Select();
					}
				}
			}
			else if (e.KeyCode == Keys.Return)
			{
				ClickItem();
			}
		}

		private void DockPanel1_Enter(object sender, EventArgs e)
		{
			table1.Visible = false;
		}

		private void Panel1_Click(object sender, EventArgs e)
		{
			table1.Visible = false;
		}

		private void ClickItem()
		{
			if (table1.SelectedItems.Length != 0)
			{
				table1.Visible = false;
				// DoEvents lets the drop-down disappear before the new form is built.
				Application.DoEvents();
				string addr = table1.SelectedItems[0].Tag.ToString();
				// Tools.Addr is prefixed with the namespace, unlike Starts.Addr in LoadBaseTools,
				// which is used as stored.
				Type viewType = Type.GetType("开发辅助工具." + addr);
				if (viewType == null)
				{
					MessageBox.Show("无法找到工具","提示",MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					ShowForm(viewType);
				}
			}
		}

		private void Table1_Click(object sender, EventArgs e)
		{
			ClickItem();
		}

		protected override void WndProc(ref Message m)
		{
			// WM_SYSCOMMAND with SC_CLOSE. Cancel returns without calling base, so the close is
			// dropped; OK clears the flag so no second prompt appears.
			if (m.Msg == 0x112)
			{
				if ((int)m.WParam == 0xF060)
				{
					if (Obvitec_Db.IsCloseConfirm)
					{
						DialogResult result = MessageBox.Show("是否确定要关闭所有窗口?", "提示", MessageBoxButtons.OKCancel,
							MessageBoxIcon.Question);
						switch (result)
						{
							case DialogResult.Cancel:
								RyForm.SetActiveWindow(this.Handle);
								return;
							case DialogResult.OK:
								Obvitec_Db.IsCloseConfirm = false;
								break;
						}
					}
				}
			}

			base.WndProc(ref m);
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Clearing the flag here keeps later close commands from prompting.
			Obvitec_Db.IsCloseConfirm = false;
		}

		private void RySearch1_Leave(object sender, EventArgs e)
		{
			// The drop-down stays open while focus moves between the search box and the table.
			if (!table1.Focused)
			{
				table1.Visible = false;
			}
		}

		private void Table1_Leave(object sender, EventArgs e)
		{
			if (!rySearch1.Focused)
			{
				table1.Visible = false;
			}
		}
		private void BtnSetting_Click(object sender, EventArgs e)
		{
			FrmSetting setting = new FrmSetting();
			setting.Icon = Icon;
			setting.ShowDialog();
			setting.Dispose();
		}
		private void BtnCreateProject_Click(object sender, EventArgs e)
		{
			FrmCreateProject frm = new FrmCreateProject();
			frm.Icon = Icon;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.ShowDialog();
			frm.Dispose();
		}
	}
}
