/*
 * Lets the user edit the parameters of one request and save notes on them to the api table, where
 * the row is keyed by the displayed Url. The caller fills the form with LoadData, then shows it as
 * a dialog. LoadData splits the request body into rows of PostInfo and adds the titles and notes
 * already saved for that Url. BtnOK_Click saves the names, titles and notes back as JSON in the
 * Postdata column, rebuilds the body into SelectedPostDatas and closes with OK. Parameter values
 * go into the rebuilt body string, not into the database.
 */
using BrightIdeasSoftware;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ryCommon;
using ryCommonDb;
using SuperDesign.Tools.API;

namespace SuperDesign.Tools
{
    using Manager = global::开发辅助工具.Manager;
    public partial class APIEditor : Form
    {
        /// <summary>
        /// The rebuilt request body, joined as name=value pairs with '&amp;'. It is only assigned
        /// when OK saves successfully, so read it only after the dialog returns OK.
        /// </summary>
        public string SelectedPostDatas { get; set; } = "";

        /// <summary>
        /// The bold font that LvPostData_FormatCell applies to the parameter-name column.
        /// </summary>
        Font bold_font = new Font("Consolas", 9, FontStyle.Bold);
        public APIEditor()
        {
            InitializeComponent();

            // Each getter casts the row to PostInfo, so every object added to LvPostData must be a
            // PostInfo.
            OlvTitle.AspectGetter = delegate (object x) { return ((PostInfo)x).Title; };
            OlvParamName.AspectGetter = delegate (object x) { return ((PostInfo)x).ParamName; };
            OlvParamValue.AspectGetter = delegate (object x) { return ((PostInfo)x).ParamValue; };
            OlvDesc.AspectGetter = delegate (object x) { return ((PostInfo)x).Desc; };

            LvPostData.FormatCell += LvPostData_FormatCell;
        }
        /// <summary>
        /// Gives the parameter-name cells a bold font and a pale yellow background, the same colour
        /// as TxtUrl, so they stand apart from the editable columns.
        /// </summary>
        private void LvPostData_FormatCell(object sender, FormatCellEventArgs e)
        {
            if (e.Column == OlvParamName)
            {
                e.SubItem.Font = bold_font;
                e.SubItem.BackColor = Color.FromArgb(255, 255, 192);
            }
        }
        /// <summary>
        /// Sets the Url, loads any saved row for it and fills the list from postdata, a body
        /// written as name=value&amp;... If the database connection fails, the list stays empty.
        /// </summary>
        public void LoadData(Uri uri, string postdata)
        {
            string h = uri.Host.ToLower();
            // For hosts that start with one of these four prefixes, only "<site>" plus the path
            // and query is stored. The same path on any of these hosts therefore maps to one Url
            // key, and the API name comes from the value that Get returns for key "a".
            if (h.IndexOfEx("www.87g") == 0 || h.IndexOfEx("www.3h3") == 0 || h.IndexOfEx("www.downxia") == 0 || h.IndexOfEx("www.downbank") == 0)
            {
                TxtUrl.Text = "<site>" + uri.PathAndQuery;
                Tuple<string, IEnumerable<KeyValuePair<string, string>>> result = RyWeb.WebDecode.UrlToData(uri.OriginalString);
                TxtAPIName.Text = result.Get("a");
            }
            else
            {
                TxtUrl.Text = uri.OriginalString;
            }
            LvPostData.ClearObjects();
            var db = Manager.Obvitec_Db.CreateDataProvider(Manager.Obvitec_Db.dataType);
            if (db.ConnDb(Manager.Obvitec_Db.User_SQLConn) == 1)
            {
                var sql = new RyQuickSQL("api");
                sql.AddField("Name", TxtName.Text);
                sql.AddField("Url", TxtUrl.Text);
                // Only Url is used in the WHERE clause. Name is added to sql but the query does
                // not read it.
                var ds = db.ReadData("select * from api where Url=@Url", sql);
                string org_postdata = "";
                if (ds.HaveData())
                {
                    var row = ds.GetFirstRowData();
                    TxtName.Text = row["Name"].ToString();
                    TxtAPIName.Text = row["APIName"].ToString();
                    org_postdata = row["Postdata"].ToString();
                }
                JObject json;
                // An empty or missing Postdata means there is no saved metadata, so an empty
                // object stands in and the "list" branch is skipped.
                if (org_postdata.Length == 0)
                {
                    json = new JObject();
                }
                else
                {
                    json = JObject.Parse(org_postdata);
                }
                // Holds the saved title and note for each parameter name, in the shape
                // {"list":[{"paramname","title","desc"}]}. When a name appears twice, the first
                // entry wins.
                Dictionary<string, PostInfo> paramdata = new Dictionary<string, PostInfo>();
                if (json.ContainsKey("list"))
                {
                    JArray arr = JArray.Parse(json["list"].ToString());
                    for (int i = 0; i < arr.Count; i++)
                    {
                        var item = arr[i];
                        string name = item["paramname"].ToString();
                        if (!paramdata.ContainsKey(name))
                        {
                            paramdata.Add(name, new SuperDesign.Tools.PostInfo
                            {
                                Title = item["title"].ToString(),
                                ParamName = name,
                                Desc = item["desc"].ToString()
                            });
                        }
                    }
                }
                // The "f?" prefix makes the body look like a query string, so UrlToData can split
                // it into pairs. For "a=1&b=2" this gives two rows, a and b.
                var postParams = RyWeb.WebDecode.UrlToData("f?" + postdata);
                var list = postParams.Item2.ToList();
                List<PostInfo> temp = new List<PostInfo>();
                if (list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var it = list[i];
                        string title = "";
                        string desc = "";
                        if (paramdata.ContainsKey(it.Key))
                        {
                            var item = paramdata[it.Key];
                            title = item.Title;
                            desc = item.Desc;
                        }
                        // Values always come from the request body. Titles and notes come from the
                        // saved metadata, or stay empty for names that have none.
                        temp.Add(new PostInfo { ParamName = it.Key, ParamValue = it.Value, Title = title, Desc = desc });
                    }
                }
                LvPostData.AddObjects(temp);
            }
            db.Free();
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            //取消
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Refuses to save an empty list. Otherwise it upserts the row for this Url and sets
        /// SelectedPostDatas.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            //确定
            if (LvPostData.GetItemCount() == 0)
            {
                MessageBox.Show("POST内容为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var db = Manager.Obvitec_Db.CreateDataProvider(Manager.Obvitec_Db.dataType);
            if (db.ConnDb(Manager.Obvitec_Db.User_SQLConn) == 1)
            {
                var sql = new RyQuickSQL("api");
                sql.AddField("Name", TxtName.Text);
                sql.AddField("Url", TxtUrl.Text);

                // The stored JSON is read again at save time. Saved entries for parameters that
                // are no longer in the list are kept, so notes are not lost when a request omits a
                // parameter.
                var ds = db.ReadData("select * from api where Url=@Url", sql);
                string org_postdata = "";
                if (ds.HaveData())
                {
                    var row = ds.GetFirstRowData();
                    org_postdata = row["Postdata"].ToString();
                }

                sql.AddField("APIName", TxtAPIName.Text);

                JObject json;
                if (org_postdata.Length == 0)
                {
                    json = new JObject();
                }
                else
                {
                    json = JObject.Parse(org_postdata);
                }
                Dictionary<string, PostInfo> postdata = new Dictionary<string, PostInfo>();
                if (json.ContainsKey("list"))
                {
                    JArray arr = JArray.Parse(json["list"].ToString());
                    for (int i = 0; i < arr.Count; i++)
                    {
                        var item = arr[i];
                        string name = item["paramname"].ToString();
                        if (!postdata.ContainsKey(name))
                        {
                            postdata.Add(name, new SuperDesign.Tools.PostInfo
                            {
                                Title = item["title"].ToString(),
                                ParamName = name,
                                Desc = item["desc"].ToString()
                            });
                        }
                    }
                }
                var items = LvPostData.ObjectsList;
                string strdata = "";
                for (int i = 0; i < items.Count; i++)
                {
                    PostInfo item = (PostInfo)items[i];
                    if (strdata.Length > 0)
                    {
                        strdata += "&";
                    }
                    // Values for which IsEngOrNum holds are appended as they are, and the rest are
                    // URL-encoded. Rows a="1" and b="x y" give "a=1&b=" followed by the encoded "x
                    // y".
                    if (item.ParamValue.IsEngOrNum())
                    {
                        strdata += item.ParamName + "=" + item.ParamValue;
                    }
                    else
                    {
                        strdata += item.ParamName + "=" + RyWeb.WebDecode.UrlEncode(item.ParamValue);
                    }
                    // The current row replaces any saved entry with the same name, so edited
                    // titles and notes win over the stored ones.
                    if (postdata.ContainsKey(item.ParamName))
                    {
                        postdata[item.ParamName] = item;
                    }
                    else
                    {
                        postdata.Add(item.ParamName, item);
                    }
                }
                SelectedPostDatas = strdata;
                var jsonrel = new JObject();
                var contents = new JArray();
                foreach (var t in postdata)
                {
                    // ParamValue is left out on purpose, since only names, titles and notes are
                    // saved.
                    var json_item = new JObject
                    {
                        { "paramname", t.Value.ParamName },
                        { "title", t.Value.Title },
                        { "desc", t.Value.Desc }
                    };
                    contents.Add(json_item);
                }
                jsonrel.Add("list", contents);
                sql.AddField("Postdata", jsonrel.ToString());
                // Tries an UPDATE first. If no row matched the Url, it inserts instead, and only
                // the insert sets ClickCount and the two timestamps.
                if (db.ExecuteNonQuery(sql.GetUpdateSQL() + " where Url=@Url", sql) == 0)
                {
                    sql.AddField("ClickCount", 0);
                    sql.AddField("editTime", DateTime.Now);
                    sql.AddField("addTime", DateTime.Now);
                    db.Insert(sql);
                }
            }
            else
            {
                // 连接失败时不关闭窗口,编辑的内容还在
                db.Free();
                // The dialog stays open, so the user can retry without losing edits.
                MessageBox.Show("连接数据库失败,无法保存。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            db.Free();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Copies the edited cell into the PostInfo object, because the columns have AspectGetters
        /// only and no putters. Edits in any column other than these three are not copied back.
        /// </summary>
        private void LvPostData_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            var item = (PostInfo)e.RowObject;
            if (e.Column == OlvTitle)
            {
                item.Title = e.NewValue.ToString();
            }
            else if (e.Column == OlvParamValue)
            {
                item.ParamValue = e.NewValue.ToString();
            }
            else if (e.Column == OlvDesc)
            {
                item.Desc = e.NewValue.ToString();
            }
        }

        private void BtnDelPost_Click(object sender, EventArgs e)
        {
            //删除
            if (LvPostData.SelectedObject == null)
            {
                return;
            }
            // No is the default button, so pressing Enter does not delete. All selected rows are
            // removed, not only the focused one.
            if (MessageBox.Show("是否要删除选定项", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            LvPostData.RemoveObjects(LvPostData.SelectedObjects);
        }

        private void APIEditor_Shown(object sender, EventArgs e)
        {
            // Clears any text selection in the name box once the form is shown.
            this.TxtName.SelectionLength = 0;
        }

        /// <summary>
        /// Lets the user choose one parameter to add from the names saved for this Url. Names
        /// already in the list are not offered.
        /// </summary>
        private void BtnAddPost_Click(object sender, EventArgs e)//添加参数
        {
            var db = Manager.Obvitec_Db.CreateDataProvider(Manager.Obvitec_Db.dataType);
            if (db.ConnDb(Manager.Obvitec_Db.User_SQLConn) == 1)
            {
                var sql = new RyQuickSQL("api");
                sql.AddField("Url", TxtUrl.Text);

                var ds = db.ReadData("select * from api where Url=@Url", sql);
                string org_postdata = "";
                if (ds.HaveData())
                {
                    var row = ds.GetFirstRowData();
                    org_postdata = row["Postdata"].ToString();
                }

                JObject json;
                if (org_postdata.Length == 0)
                {
                    json = new JObject();
                }
                else
                {
                    json = JObject.Parse(org_postdata);
                }
                Dictionary<string, PostInfo> already_postdata = new Dictionary<string, SuperDesign.Tools.PostInfo>();
                List<PostInfo> postdata = new List<SuperDesign.Tools.PostInfo>();

                var items = LvPostData.ObjectsList;
                for (int i = 0; i < items.Count; i++)
                {
                    PostInfo item = (PostInfo)items[i];
                    // Only the keys are used here, to skip saved names that the list already
                    // holds.
                    already_postdata[item.ParamName] = item;
                }

                if (json.ContainsKey("list"))
                {
                    JArray arr = JArray.Parse(json["list"].ToString());
                    for (int i = 0; i < arr.Count; i++)
                    {
                        var item = arr[i];
                        string name = item["paramname"].ToString();
                        if (!already_postdata.ContainsKey(name))
                        {
                            postdata.Add(new SuperDesign.Tools.PostInfo
                            {
                                ParamName = name,
                                Title = item["title"].ToString(),
                                Desc = item["desc"].ToString()
                            });
                        }
                    }
                }
                //提供选项（已保存的参数）
                FrmAddPostParam p = new FrmAddPostParam();
                // FrmAddPostParam receives the remaining saved entries, and the item it returns is
                // appended as a new row. Nothing happens if the database cannot be reached.
                p.LvPostData.AddObjects(postdata);
                if (p.ShowDialog() == DialogResult.OK)
                {
                    LvPostData.AddObject(p.SelectedItem);
                }
                p.Dispose();
            }
            db.Free();
        }

        private void APIEditor_Load(object sender, EventArgs e)
        {

        }

        private void 添加参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the button's handler so the menu item and the button share one code path.
            BtnAddPost.PerformClick();
        }

        private void 删除参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtnDelPost.PerformClick();
        }

        /// <summary>
        /// Opens a date picker for the selected parameter and writes its value back as Unix time.
        /// </summary>
        private void 设置时间戳ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LvPostData.SelectedObject == null)
            {
                return;
            }
            var item = (PostInfo)LvPostData.SelectedObject;
            var f = new SuperDesign.Controls.FrmInsertUnixTime();
            string val = item.ParamValue;
            // Only integer values longer than four characters preload the picker as Unix time. A
            // value such as "1234" is left alone, and the picker keeps its default.
            if (val.Length > 4 && val.IsInt())
            {
                f.dateTimePickerEX1.Value = RyDate.UnixTimeToDateTime(val);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                item.ParamValue = RyDate.DateTimeToUnixTime(f.dateTimePickerEX1.Value).ToString();
                // RefreshObject redraws the row, since the change was made on the object and not
                // through the list.
                LvPostData.RefreshObject(item);
            }
            f.Dispose();
        }
    }
}
