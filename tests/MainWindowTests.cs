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
                var wndProc = typeof(Form1).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                var text = TestEnv.OnDialog(f => f.DialogResult = DialogResult.Cancel);
                wndProc.Invoke(form, new object[] { close });
                Assert.Contains("是否确定要关闭所有窗口?", text());
                Assert.True(form.Visible);
                Assert.True(Obvitec_Db.IsCloseConfirm);

                TestEnv.OnDialog(f => f.DialogResult = DialogResult.OK);
                wndProc.Invoke(form, new object[] { close });
                // 确定后不再询问,关闭交给窗体
                Assert.False(Obvitec_Db.IsCloseConfirm);
                Obvitec_Db.IsCloseConfirm = true;
            }
        }
    }
}
