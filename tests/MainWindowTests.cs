/*
 * Builds the main window Form1 on a freshly reset user database and checks three things: the tools
 * docked on first start, the confirmation asked before closing, and how Form1_Load trims the Urls
 * table. Non-public members are reached by reflection or through TestEnv.Call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void FirstStartDocksTheDefaultTools()
        {
            TestEnv.FreshUserDb();
            using (var form = new Form1("", ""))
            {
                var dock = form.Controls.OfType<DockPanel>().Single();
                // Assert.Equal on arrays also compares order, so the tools must be docked in
                // exactly this sequence.
                Assert.Equal(new[] { "FrmWebGet", "FrmXpath", "FrmRegex", "FrmEncode" },
                    dock.Contents.Select(c => c.GetType().Name).ToArray());
            }
        }

        [Fact]
        public void ClosingTheWindowAsksFirst()
        {
            TestEnv.FreshUserDb();
            using (var form = new Form1("", ""))
            {
                form.Show();
                // 标题栏的关闭按钮: WM_SYSCOMMAND + SC_CLOSE
                var close = Message.Create(form.Handle, 0x112, (IntPtr)0xF060, IntPtr.Zero);
                // WndProc is protected, so it is looked up with NonPublic and Instance flags and
                // invoked directly instead of posting the message.
                var wndProc = typeof(Form1).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Answering Cancel must leave the window visible and IsCloseConfirm still true.
                var text = TestEnv.OnDialog(f => f.DialogResult = DialogResult.Cancel);
                wndProc.Invoke(form, new object[] { close });
                Assert.Contains("是否确定要关闭所有窗口?", text());
                Assert.True(form.Visible);
                Assert.True(Obvitec_Db.IsCloseConfirm);

                TestEnv.OnDialog(f => f.DialogResult = DialogResult.OK);
                wndProc.Invoke(form, new object[] { close });
                // 确定后不再询问,关闭交给窗体
                Assert.False(Obvitec_Db.IsCloseConfirm);
                // IsCloseConfirm is static and shared with other tests, so it is set back to true
                // before the form is disposed.
                Obvitec_Db.IsCloseConfirm = true;
            }
        }
    
        [Fact]
        public void LoadTrimsOldUrlsButSparesFavouritesAndRecentOnes()
        {
            TestEnv.FreshUserDb();
            var db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            db.ConnDb(Obvitec_Db.User_SQLConn);
            // 1100 条,按点击数排名第 1001 到 1050 的是 x=1001..1050;其中 1010 是收藏,1020 是最近的
            db.ExecuteNonQuery("WITH RECURSIVE c(x) AS (SELECT 1 UNION ALL SELECT x+1 FROM c WHERE x<1100) " +
                "INSERT INTO Urls (Url,ClickCount,IsFav,editTime) SELECT 'u'||x, 2000-x, x=1010, CASE WHEN x=1020 THEN '2999-01-01' ELSE '2000-01-01' END FROM c");
            using (var form = new Form1("", ""))
            {
                TestEnv.Call(form, "Form1_Load");
            }
            var left = db.ReadData("select Url from Urls").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToList();
            db.Free();
            Assert.Equal(1100 - 48, left.Count);
            Assert.Contains("u1010", left);
            Assert.Contains("u1020", left);
            Assert.DoesNotContain("u1001", left);
            Assert.Contains("u1051", left);
        }
    }
}
