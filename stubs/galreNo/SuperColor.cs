// 替身: 代替 galreNo 的 SuperColor 取色框与 ColorHelper 颜色换算(只含本程序调用的成员)。
using System;
using System.Windows.Forms;

namespace galreNo
{
    /// <summary>取色框: 点击弹出颜色对话框,选定的颜色成为 BackColor(触发 BackColorChanged)。</summary>
    public class SuperColor : Panel
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = BackColor;
                dlg.FullOpen = true;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    BackColor = dlg.Color;
                }
            }
        }
    }

    public class ColorRGB
    {
        public ColorRGB(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        public int R { get; }

        public int G { get; }

        public int B { get; }
    }

    /// <summary>HSL 的亮度,0-255。</summary>
    public class ColorHSL
    {
        public int L { get; set; }
    }

    /// <summary>HSV 的饱和度与明度,0-255。</summary>
    public class ColorHSV
    {
        public int S { get; set; }

        public int V { get; set; }
    }

    public static class ColorHelper
    {
        public static ColorHSL RgbToHsl(ColorRGB rgb)
        {
            int max = Math.Max(rgb.R, Math.Max(rgb.G, rgb.B));
            int min = Math.Min(rgb.R, Math.Min(rgb.G, rgb.B));
            return new ColorHSL { L = (int)Math.Round((max + min) / 2.0) };
        }

        public static ColorHSV RgbToHsv(ColorRGB rgb)
        {
            int max = Math.Max(rgb.R, Math.Max(rgb.G, rgb.B));
            int min = Math.Min(rgb.R, Math.Min(rgb.G, rgb.B));
            return new ColorHSV { S = max == 0 ? 0 : (int)Math.Round((max - min) * 255.0 / max), V = max };
        }

        /// <summary>CMYK 各分量,0-100。</summary>
        public static void RGB2CMYK(ColorRGB rgb, out double c, out double m, out double y, out double k)
        {
            double r = rgb.R / 255.0, g = rgb.G / 255.0, b = rgb.B / 255.0;
            k = 1 - Math.Max(r, Math.Max(g, b));
            if (k >= 1)
            {
                c = m = y = 0;
            }
            else
            {
                c = (1 - r - k) / (1 - k) * 100;
                m = (1 - g - k) / (1 - k) * 100;
                y = (1 - b - k) / (1 - k) * 100;
            }
            k *= 100;
        }

        /// <summary>sRGB 转 CIE XYZ(D65/2°,Y 为 0-100)。</summary>
        public static void RGB2XYZ(ColorRGB rgb, out double x, out double y, out double z)
        {
            double r = Linear(rgb.R), g = Linear(rgb.G), b = Linear(rgb.B);
            x = r * 41.24 + g * 35.76 + b * 18.05;
            y = r * 21.26 + g * 71.52 + b * 7.22;
            z = r * 1.93 + g * 11.92 + b * 95.05;
        }

        /// <summary>CIE Yxy: 亮度 Y 与色度坐标 x、y。</summary>
        public static void RGB2Yxy(ColorRGB rgb, out double Y, out double x, out double y)
        {
            double X, Z;
            RGB2XYZ(rgb, out X, out Y, out Z);
            double sum = X + Y + Z;
            x = sum == 0 ? 0 : X / sum;
            y = sum == 0 ? 0 : Y / sum;
        }

        private static double Linear(int v)
        {
            double c = v / 255.0;
            return c > 0.04045 ? Math.Pow((c + 0.055) / 1.055, 2.4) : c / 12.92;
        }
    }
}
