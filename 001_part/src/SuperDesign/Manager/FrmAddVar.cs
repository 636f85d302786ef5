/*
 * Edits one row of the VarInfo table. With isAdd left at 1, the OK button inserts a new row.
 * Otherwise GetInfo must run first: it loads the row with that id into the three text boxes and
 * stores the id that the update uses. Each method opens its own provider from the Obvitec_Db
 * settings and frees it afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ryCommon;
using ryCommonDb;
using 开发辅助工具.Manager;

namespace SuperDesign.Manager
{
    /// <summary>
    /// 添加或修改一个变量(VarInfo表),由设置窗口打开
    /// </summary>
    public partial class FrmAddVar : Form
    {
        /// <summary>
        /// 1为添加,0为修改
        /// </summary>
        public int isAdd = 1;
        private string id = "";
        public FrmAddVar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取要修改的变量
        /// </summary>
        public void GetInfo(string _id)
        {
            id = _id;
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            // Only a return value of 1 counts as connected. On any other value nothing is read or
            // written, but Free still runs.
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                db.AddParameter("id", id);
                DataSet ds = db.ReadData("select * from VarInfo where id=@id", db.GetParameter());
                if (ds.HaveData())
                {
                    DataRow row = ds.GetFirstRowData();
                    TxtVarName.Text = row["VarName"].ToString();
                    TxtVarValue.Text = row["VarValue"].ToString();
                    TxtDes.Text = row["Des"].ToString();
                }
            }
            db.Free();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                RyQuickSQL sql = new RyQuickSQL("VarInfo");
                sql.AddField("VarName", TxtVarName.Text);
                sql.AddField("VarValue", TxtVarValue.Text);
                sql.AddField("Des", TxtDes.Text);
                sql.AddField("editTime", DateTime.Now);
                // An isAdd of 1 inserts. Any other value, such as 0, updates the row whose id
                // GetInfo stored.
                if (isAdd == 1)
                {
                    sql.AddField("addTime", DateTime.Now);
                    db.Insert(sql);
                }
                else
                {
                    // The update text is taken before id is added. That way id acts only as the
                    // @id parameter of the where clause, not as a field being set.
                    string update = sql.GetUpdateSQL() + " where id=@id";
                    sql.AddField("id", id);
                    db.ExecuteNonQuery(update, sql);
                }
            }
            db.Free();
            this.DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
