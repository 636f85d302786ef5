/*
 * Hosts QR code generation and decoding in a dockable window whose constructor only builds the
 * tabs and controls.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using renteLix.Model;

namespace 开发辅助工具.Tools
{
    /// <summary>
    /// 解析二维码内容
    /// </summary>
    public partial class FrmQrCode : DockContent
    {
        #region 初始化
        public FrmQrCode()
        {
            InitializeComponent();
        } 
        #endregion
    }
}
