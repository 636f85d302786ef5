using System.Windows.Forms;
using Xunit;
using 开发辅助工具.Manager;

namespace 开发辅助工具.Tests
{
    public class SettingTests
    {
        [Fact]
        public void DeletingWithNothingSelectedWarns()
        {
            TestEnv.FreshUserDb();
            using (var form = new FrmSetting())
            {
                var text = TestEnv.OnDialog(f => f.Close());
                TestEnv.Call(form, "删除变量ToolStripMenuItem_Click");
                Assert.Contains("请先选择要删除的项。", text());
            }
        }
    }
}
