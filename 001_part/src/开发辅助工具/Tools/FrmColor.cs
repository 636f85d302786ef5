/*
 * A dockable color converter. When a color is picked, the control's BackColorChanged handler
 * clears the table and refills it through AddRow. Each row gives the color in one notation: RGB,
 * RGBA, ARGB and RGB hex, Delphi, HSL, HSV, CMYK, XYZ and Yxy. Selecting a row copies its type and
 * value into the two read-only boxes below the table; an empty selection clears them.
 */
using galreNo;
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具.Tools
{
    public partial class FrmColor : DockContent
    {
        public FrmColor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Swaps the red and blue bytes into Delphi's BGR order and drops alpha. For 0xFF123456 the
        /// sum is 0x12 + 0x3400 + 0x560000 = 0x563412, which is formatted as "$00563412".
        /// </summary>
        public string CSharpColorToDelphiColor(Color csharpColor)
        {
            int argb = csharpColor.ToArgb();
            int delphiColor = (((argb >> 16) & 0xFF) + (argb & 0xFF00) + ((argb & 0xFF) << 16));
            Color delphiARGBColor = Color.FromArgb(delphiColor);
            return string.Format("${0:X2}{1:X2}{2:X2}{3:X2}", delphiARGBColor.A, delphiARGBColor.R, delphiARGBColor.G, delphiARGBColor.B);
        }
        /// <summary>
        /// Cells are added in column order (type, value, note), and the note cell is drawn gray.
        /// </summary>
        private void AddRow(string title, string value, string des)
        {
            XPTable.Models.Row row = new XPTable.Models.Row();
            row.Tag = "";
            row.Cells.Add(new XPTable.Models.Cell(title));
            row.Cells.Add(new XPTable.Models.Cell(value));
            XPTable.Models.Cell cell = new XPTable.Models.Cell(des);
            cell.ForeColor = System.Drawing.Color.Gray;
            row.Cells.Add(cell);
            tableModel1.Rows.Add(row);
        }
        private void SuperColor1_BackColorChanged(object sender, EventArgs e)
        {
            System.Drawing.Color txtColor = this.superColor1.BackColor;
            ColorRGB RGB =new ColorRGB( txtColor.R, txtColor.G, txtColor.B);
            var HSL = ColorHelper.RgbToHsl(RGB);
            var HSV = ColorHelper.RgbToHsv(RGB);
            // The table is cleared first, so each color change replaces the earlier rows instead
            // of adding to them.
            tableModel1.Rows.Clear();
            AddRow("RGB颜色值", "rgb(" + txtColor.R.ToString() + "," + txtColor.G.ToString() + "," + txtColor.B.ToString() + ")","");
            AddRow("RGBA颜色值", "rgba(" + txtColor.R.ToString() + "," + txtColor.G.ToString() + "," + txtColor.B.ToString() + "," + txtColor.A.ToString() + ")", "HTML5、CSS3常用");
            AddRow("ARGB颜色值", string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", txtColor.A, txtColor.R, txtColor.G, txtColor.B), "android常用");
            AddRow("16进制颜色值", string.Format("#{0:X2}{1:X2}{2:X2}", txtColor.R, txtColor.G, txtColor.B), "");
            AddRow("Delphi颜色值", CSharpColorToDelphiColor(txtColor),"");
            // Hue in degrees and saturation come from System.Drawing.Color. Lightness is HSL.L
            // divided by 255, so 255 shows as 100.00%.
            AddRow("HSL颜色值", "hsl(" + txtColor.GetHue().ToString("0.00") + "," + txtColor.GetSaturation().ToString("0.00%") + "," +(HSL.L/ (decimal)(255)).ToString("0.00%") + ")", "");
            // The hue here also comes from GetHue. S and V are divided by 255 and shown as
            // fractions with two decimals.
            AddRow("HSV颜色值", "hsv(" + txtColor.GetHue().ToString("0.00") + "," + (HSV.S / (decimal)(255)).ToString("0.00") + "," + (HSV.V / (decimal)(255)).ToString("0.00") + ")", "");

            double c, m, y, k;
            ColorHelper.RGB2CMYK(RGB,out c,out m,out y,out k);
            // The four CMYK values are passed through VarExtension.ToInt, so they are shown as
            // integers.
            AddRow("CMYK","" + ryCommon.VarExtension.ToInt(c) + "," + ryCommon.VarExtension.ToInt(m) + "," + ryCommon.VarExtension.ToInt(y) + "," + ryCommon.VarExtension.ToInt(k), "印刷四色模式");

            double X, Y, Z;
            ColorHelper.RGB2XYZ(RGB, out X, out Y, out Z);
            AddRow("XYZ", "" + X.ToString("0.000") + "," + Y.ToString("0.000") + "," + Z.ToString("0.000"), "D65/2°");

            double Y2, x, y2;
            ColorHelper.RGB2Yxy(RGB, out Y2, out x, out y2);
            AddRow("Yxy", "" + Y2.ToString("0.000") + "," + x.ToString("0.000") + "," + y2.ToString("0.000"), "D65/2°");
        }

        private void FrmColor_Load(object sender, EventArgs e)
        {

        }

        private void TableModel1_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
            // Only the first selected row is used, and clearing the selection empties both boxes.
            if (e.NewSelectedIndicies.Length == 0)
            {
                TxtType.Text = "";
                TxtValue.Text = "";
                return;
            }
            var index = e.NewSelectedIndicies[0];
            // ColTitle.Index and ColValue.Index give the column positions, and these match the
            // cell order that AddRow uses.
            TxtType.Text = table1.TableModel.Rows[index].Cells[ColTitle.Index].Text;
            TxtValue.Text = table1.TableModel.Rows[index].Cells[ColValue.Index].Text;
        }
    }
}
