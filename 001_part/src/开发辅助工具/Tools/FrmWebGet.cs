/*
 * Sends one GET or POST request built from the form's fields, shows the status code and body (or
 * only the error text when nothing answered), then records the request in the Urls table and
 * reloads the history list. BtnSend_Click must call SaveHistory before LoadHistory so the list
 * shows the new row, its count and its order. LoadHistory keeps each DataRow in its table row's
 * Tag, and TableModel1_SelectionChanged reads the fields back from that Tag into the text boxes,
 * so history and form share the same column names.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ryCommonDb;
using WeifenLuo.WinFormsUI.Docking;
using XPTable.Models;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tools
{
    public partial class FrmWebGet : DockContent
    {
        /// <summary>
        /// 网页请求:按GET或POST发送请求并显示返回内容;发送过的请求记在Urls表里,可从历史中再次选用
        /// </summary>
        public FrmWebGet()
        {
            InitializeComponent();
            // Starts on the first method entry. TableModel1_SelectionChanged maps "POST" to index
            // 1 and anything else to 0, so the list is expected to hold GET first and POST second.
            CbbMethod.SelectedIndex = 0;
        }

        private void FrmWebGet_Load(object sender, EventArgs e)
        {
            LoadHistory();
        }

        /// <summary>
        /// 网址框里的网址,没写协议时按http处理
        /// </summary>
        private string GetUrl()
        {
            string url = TxtUrl.Text.Trim();
            if (url.Length > 0 && url.IndexOf("://") < 0)
            {
                url = "http://" + url;
            }
            return url;
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            string url = GetUrl();
            if (url == "")
            {
                MessageBox.Show("网址不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Writes the normalized URL back so the box, the request and the history key
            // (Url=@Url) all use the same string.
            TxtUrl.Text = url;
            string method = CbbMethod.Text;
            // POST数据只在POST时发送,也只在POST时记下
            string postdata = method == "POST" ? TxtPostdata.Text : "";
            string encodingName = CbbEncoding.Text.Trim();
            var web = new RyWeb.QuickWeb
            {
                Cookie = TxtCookie.Text,
                Header = TxtHeader.Text,
                Referer = TxtReferer.Text
            };
            if (TxtContentType.Text.Trim() != "")
            {
                web.ContentType = TxtContentType.Text.Trim();
            }
            try
            {
                // Encoding.GetEncoding throws for an unknown name. Returning here skips both the
                // request and SaveHistory, so an invalid encoding name is never stored.
                web.Encoding = encodingName == "" ? Encoding.UTF8 : Encoding.GetEncoding(encodingName);
            }
            catch (Exception ex)
            {
                RichResponse.Text = "编码无效: " + ex.Message;
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The request runs on the UI thread, so the form does not respond until Get or Post
            // returns. Only the cursor signals the wait.
            RyWeb.HttpResult result = method == "POST" ? web.Post(url, postdata) : web.Get(url);
            Cursor = Cursors.Default;
            // 没有任何回应时状态码为0,只显示出错原因;服务器回应了错误状态时照样显示返回内容
            if (result.StatusCode == 0)
            {
                RichResponse.Text = "请求失败: " + result.ErrorText;
            }
            else
            {
                RichResponse.Text = "状态码: " + result.StatusCode + "\r\n\r\n" + result.Html;
            }
            // History is saved whether or not the request succeeded, including when StatusCode is
            // 0.
            SaveHistory(url, method, postdata, encodingName);
            LoadHistory();
        }

        /// <summary>
        /// 记下本次请求:已有的网址更新各项、次数加一;新网址则插入一行
        /// </summary>
        private void SaveHistory(string url, string method, string postdata, string encodingName)
        {
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            // Anything other than 1 from ConnDb skips saving without any message, but db.Free
            // still runs afterwards.
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                RyQuickSQL sql = new RyQuickSQL("Urls");
                sql.AddField("Url", url);
                sql.AddField("Cookie", TxtCookie.Text);
                sql.AddField("Postdata", postdata);
                sql.AddField("Method", method);
                sql.AddField("Header", TxtHeader.Text);
                sql.AddField("Referer", TxtReferer.Text);
                sql.AddField("ContentType", TxtContentType.Text);
                sql.AddField("Encoding", encodingName);
                // editTime is refreshed on every send, which is what puts the most recently sent
                // URL at the top of LoadHistory's list.
                sql.AddField("editTime", DateTime.Now);
                // Tries an update keyed on Url first and inserts only when it touched no rows. For
                // example, the first send of a URL updates 0 rows and inserts it with ClickCount
                // 1; the second send updates that row, so ClickCount becomes 2. The insert reuses
                // the fields already added and appends the insert-only ones.
                if (db.ExecuteNonQuery(sql.GetUpdateSQL() + ",ClickCount=ClickCount+1 where Url=@Url", sql) == 0)
                {
                    // IsFav写成0而不是留空,主窗体清理历史时才会把它算进去
                    sql.AddField("Name", "");
                    sql.AddField("IsFav", 0);
                    sql.AddField("Des", "");
                    sql.AddField("ClickCount", 1);
                    sql.AddField("addTime", DateTime.Now);
                    db.Insert(sql);
                }
            }
            db.Free();
        }

        /// <summary>
        /// 列出请求历史,最近发送的在前
        /// </summary>
        private void LoadHistory()
        {
            // Rows are cleared before connecting, so a failed connection leaves the list empty
            // rather than stale.
            tableModel1.Rows.Clear();
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.User_SQLConn) == 1)
            {
                DataSet ds = db.ReadData("select * from Urls order by editTime desc");
                table1.BeginUpdate();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Row item = new Row();
                    // The whole DataRow from "select *" is kept here, and the selection handler
                    // reads Url, Method, Postdata and the other columns from it.
                    item.Tag = row;
                    item.Cells.Add(new Cell(row["Url"].ToString()));
                    item.Cells.Add(new Cell(row["Method"].ToString()));
                    item.Cells.Add(new Cell(row["ClickCount"].ToString()));
                    tableModel1.Rows.Add(item);
                }
                table1.EndUpdate();
            }
            db.Free();
        }

        private void TableModel1_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
            // 选中一条历史,把它的各项填回去
            if (e.NewSelectedIndicies.Length == 0)
            {
                return;
            }
            // When several rows are selected, only the first is used.
            DataRow row = (DataRow)tableModel1.Rows[e.NewSelectedIndicies[0]].Tag;
            TxtUrl.Text = row["Url"].ToString();
            CbbMethod.SelectedIndex = row["Method"].ToString() == "POST" ? 1 : 0;
            // GET rows were saved with empty post data, so choosing one clears this box.
            TxtPostdata.Text = row["Postdata"].ToString();
            TxtCookie.Text = row["Cookie"].ToString();
            TxtHeader.Text = row["Header"].ToString();
            TxtReferer.Text = row["Referer"].ToString();
            TxtContentType.Text = row["ContentType"].ToString();
            // Set through Text rather than the selected item, so a stored encoding name that is
            // not in the list still comes back.
            CbbEncoding.Text = row["Encoding"].ToString();
        }

        private void CbbMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isPost = CbbMethod.Text == "POST";
            // For GET the post data box and the API editor are disabled. BtnSend_Click ignores
            // TxtPostdata for GET in any case.
            TxtPostdata.Enabled = isPost;
            BtnAPIEditor.Enabled = isPost;
        }

        private void BtnAPIEditor_Click(object sender, EventArgs e)
        {
            // 在API编辑器里逐项编辑POST参数,确定后换成编辑好的POST数据
            Uri uri;
            if (!Uri.TryCreate(GetUrl(), UriKind.Absolute, out uri))
            {
                MessageBox.Show("请先输入正确的网址。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SuperDesign.Tools.APIEditor frm = new SuperDesign.Tools.APIEditor();
            frm.Icon = this.Icon;
            frm.LoadData(uri, TxtPostdata.Text);
            // The post data is replaced only on OK. Dispose is called explicitly because a form
            // shown with ShowDialog is not disposed when it closes.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                TxtPostdata.Text = frm.SelectedPostDatas;
            }
            frm.Dispose();
        }
    }
}
