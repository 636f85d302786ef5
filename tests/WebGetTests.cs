/*
 * Sends real HTTP requests from the web request window and the API editor to a small local echo
 * server. It then checks what the server received, what the window shows and what the Urls table
 * remembers. The server records the last request and counts requests, and every URL carries the
 * server's random Id so each run writes fresh history rows. Send fills the URL, method and body
 * boxes before pressing send, and UrlRow reads back the single history row for a URL.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ryCommonDb;
using SuperDesign.Tools;
using Xunit;
using 开发辅助工具.Manager;
using 开发辅助工具.Tools;

namespace 开发辅助工具.Tests
{
    public class WebGetTests
    {
        [Fact]
        public void GetAndPostReachTheServerAndAreCountedInTheHistory()
        {
            // Tables are created in whatever user database is current; the Id in every URL keeps
            // rows from other runs apart.
            Obvitec_Db.CreateUserTable();
            using (var server = new EchoServer())
            {
                var frm = new FrmWebGet();
                // The POST path has no slash before the Id, so the two URLs differ in path as well
                // as query.
                string getUrl = server.Url + "get?q=" + server.Id, postUrl = server.Url + "post" + server.Id;
                Send(frm, getUrl, "GET", "");
                // An empty body still leaves the separating space at the end of what the server
                // records.
                Assert.Equal("GET /get?q=" + server.Id + " ", server.Last);
                // The response box shows the status line, a blank line, then the echoed body.
                Assert.Equal("状态码: 200\n\n" + server.Last, TestEnv.Get<Control>(frm, "RichResponse").Text.Replace("\r", ""));
                Send(frm, postUrl, "POST", "a=1&b=%E4%BD%A0");
                Assert.Equal("POST /post" + server.Id + " a=1&b=%E4%BD%A0", server.Last);

                // 从历史里选回GET那一条再发一次
                var model = TestEnv.Get<XPTable.Models.TableModel>(frm, "tableModel1");
                // Selecting the GET row in the history loads its method back into the form before
                // it is sent again.
                int index = model.Rows.ToList().FindIndex(r => r.Cells[0].Text == getUrl);
                model.Selections.AddCells(index, 0, index, 0);
                Assert.Equal("GET", TestEnv.Get<Control>(frm, "CbbMethod").Text);
                TestEnv.Call(frm, "BtnSend_Click");
                // Three requests reached the server; the GET URL now has 2 clicks, while the POST
                // row holds its method and body, 1 click and IsFav 0.
                Assert.Equal(3, server.Count);
                Assert.Equal("2", UrlRow(getUrl)["ClickCount"].ToString());
                var post = UrlRow(postUrl);
                Assert.Equal(new[] { "1", "POST", "a=1&b=%E4%BD%A0", "0" }, new[] { "ClickCount", "Method", "Postdata", "IsFav" }.Select(c => post[c].ToString()));

                // 端口上没有服务时显示出错原因
                Send(frm, "http://127.0.0.1:" + EchoServer.FreePort() + "/", "GET", "");
                Assert.StartsWith("请求失败: ", TestEnv.Get<Control>(frm, "RichResponse").Text);
            }
        }

        [Fact]
        public void ApiEditorKeepsTitlesAndItsPostDataIsSent()
        {
            Obvitec_Db.CreateUserTable();
            using (var server = new EchoServer())
            {
                var uri = new Uri(server.Url + "api" + server.Id);
                var editor = new APIEditor();
                // LoadData splits a=1&b=x into one entry per parameter; titles and a new value are
                // edited before OK.
                editor.LoadData(uri, "a=1&b=x");
                var items = TestEnv.Get<ObjectListView>(editor, "LvPostData").ObjectsList.Cast<PostInfo>().ToList();
                items[0].Title = "编号";
                items[1].Title = "内容";
                items[1].ParamValue = "你 好";
                TestEnv.Call(editor, "BtnOK_Click");
                string postdata = editor.SelectedPostDatas;
                // The space in 你 好 becomes + and each hanzi its UTF-8 bytes.
                Assert.Equal("a=1&b=%E4%BD%A0+%E5%A5%BD", postdata);

                editor = new APIEditor();
                // Other data for the same URL shows the title saved for b, while c, never titled,
                // stays empty.
                editor.LoadData(uri, "b=2&c=3");
                Assert.Equal(new[] { "内容", "" }, TestEnv.Get<ObjectListView>(editor, "LvPostData").ObjectsList.Cast<PostInfo>().Select(p => p.Title));

                var frm = new FrmWebGet();
                Send(frm, uri.OriginalString, "POST", postdata);
                Assert.Equal("POST " + uri.PathAndQuery + " " + postdata, server.Last);

                // 数据库连不上时说明原因,窗口不以“确定”关闭
                string conn = Obvitec_Db.User_SQLConn, file = Path.Combine(TestEnv.NewFolder(), "f");
                File.WriteAllText(file, "");
                // The connection now points below a plain file, where no database folder can
                // exist, so connecting fails; the original connection is restored in finally.
                Obvitec_Db.User_SQLConn = file + "\\UserDb\\MyDb.dat|";
                try
                {
                    var text = TestEnv.OnDialog(f => f.Close());
                    TestEnv.Call(editor, "BtnOK_Click");
                    Assert.Contains("连接数据库失败", text());
                    Assert.NotEqual(DialogResult.OK, editor.DialogResult);
                }
                finally
                {
                    Obvitec_Db.User_SQLConn = conn;
                }
            }
        }

        static void Send(FrmWebGet frm, string url, string method, string postdata)
        {
            TestEnv.Get<Control>(frm, "TxtUrl").Text = url;
            TestEnv.Get<ComboBox>(frm, "CbbMethod").Text = method;
            TestEnv.Get<Control>(frm, "TxtPostdata").Text = postdata;
            TestEnv.Call(frm, "BtnSend_Click");
        }

        /// <summary>
        /// Reads the Urls row for the URL through a parameterized query and fails the test unless
        /// exactly one exists.
        /// </summary>
        static DataRow UrlRow(string url)
        {
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            db.ConnDb(Obvitec_Db.User_SQLConn);
            db.AddParameter("Url", url);
            var ds = db.ReadData("select * from Urls where Url=@Url", db.GetParameter());
            db.Free();
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            return ds.Tables[0].Rows[0];
        }

        /// <summary>
        /// 本机的小HTTP服务:把收到的方法、路径和请求体原样答回去
        /// </summary>
        class EchoServer : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            public string Url { get; }
            /// <summary>
            /// 放进路径里,使每次测试的网址都是新的
            /// </summary>
            public string Id { get; } = Guid.NewGuid().ToString("N");
            public string Last { get; private set; }
            public int Count { get; private set; }

            public EchoServer()
            {
                Url = "http://127.0.0.1:" + FreePort() + "/";
                listener.Prefixes.Add(Url);
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public static int FreePort()
            {
                // Binding to port 0 lets the system choose an unused port, which is read back and
                // then released.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                return port;
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        // GetContext blocks until a request arrives; closing the listener makes it
                        // throw, and the empty catch turns that into the end of the loop.
                        var ctx = listener.GetContext();
                        string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                        // Last and Count are set before the answer is written, so a client that
                        // has received the answer sees them updated.
                        Last = ctx.Request.HttpMethod + " " + ctx.Request.RawUrl + " " + body;
                        Count++;
                        byte[] answer = System.Text.Encoding.UTF8.GetBytes(Last);
                        ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }

            public void Dispose()
            {
                // Closing the listener also ends the serving thread through the exception from
                // GetContext.
                listener.Close();
            }
        }
    }
}
