// 替身: 代替截图库 _SCREEN_CAPTURE 的 ScreenCapture(只含本程序调用的成员);截取整个屏幕,不让用户框选区域。
using System.Drawing;
using System.Windows.Forms;

namespace _SCREEN_CAPTURE
{
    public class ScreenCapture
    {
        /// <summary>
        /// 截取整个屏幕,失败时返回null
        /// </summary>
        public Bitmap StartCapture(bool showCursor)
        {
            try
            {
                Rectangle bounds = Screen.PrimaryScreen.Bounds;
                Bitmap bmp = new Bitmap(bounds.Width, bounds.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                return bmp;
            }
            catch
            {
                return null;
            }
        }
    }
}
