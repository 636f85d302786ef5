using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具.Tools
{
    public partial class FrmWebGet : DockContent
    {
        public FrmWebGet()
        {
            Text = "网页请求";
        }
    }
}
