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
    }
}
