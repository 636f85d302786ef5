/*
 * Converts the color picked in a swatch control into several notations and lists them as rows of a
 * three-column table (type, value, remark). Each change of the swatch's background color clears
 * the table and rebuilds every row through AddRow. Selecting a row copies its type and value cells
 * into two read-only text boxes below the table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 开发辅助工具.Tools
{
    public partial class FrmColor : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public FrmColor()
        {
            InitializeComponent();
        }

        private void SuperColor1_BackColorChanged(object sender, EventArgs e)
        {
            Color c = this.superColor1.BackColor;
            galreNo.ColorRGB rgb = new galreNo.ColorRGB(c.R, c.G, c.B);
            galreNo.ColorHSL hsl = galreNo.ColorHelper.RgbToHsl(rgb);
            galreNo.ColorHSV hsv = galreNo.ColorHelper.RgbToHsv(rgb);

            // Clearing first means the table holds only the current color's rows, in the order
            // they are added below.
            this.tableModel1.Rows.Clear();
            AddRow("RGB颜色值", "rgb(" + c.R + "," + c.G + "," + c.B + ")");
            AddRow("RGBA颜色值", "rgba(" + c.R + "," + c.G + "," + c.B + "," + c.A + ")","HTML5、CSS3常用");
            // Alpha comes first here, so opaque red gives #FFFF0000, while the hex row below
            // leaves alpha out and gives #FF0000.
            AddRow("ARGB颜色值", string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", c.A, c.R, c.G, c.B), "android常用");
            AddRow("16进制颜色值", string.Format("#{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B));
            // Hue and saturation come from System.Drawing.Color, while lightness comes from the
            // helper's HSL value, scaled from 0–255 to a percentage.
            AddRow("HSL颜色值", "hsl(" + c.GetHue().ToString("0.00") + "," + c.GetSaturation().ToString("0.00%") + "," + ((decimal)hsl.L/255).ToString("0.00%") +  ")");
            AddRow("HSV颜色值", "hsv(" + c.GetHue().ToString("0.00") + "," + ((decimal)hsv.S / 255).ToString("0.00") + "," +((decimal)hsv.V/255).ToString("0.00") + ")");
            double cyan = 0, magenta = 0, yellow = 0, black = 0;
            galreNo.ColorHelper.RGB2CMYK(rgb,ref cyan,ref magenta,ref yellow,ref black);
            // Each CMYK component goes through ToInt before the four are joined with commas.
            AddRow("CMYK", ryCommon.VarExtension.ToInt(cyan).ToString() + "," + ryCommon.VarExtension.ToInt(magenta).ToString() + "," + ryCommon.VarExtension.ToInt(yellow).ToString() + "," + ryCommon.VarExtension.ToInt(black).ToString(),"印刷四色模式");
            double X = 0, Y = 0, Z = 0;
            galreNo.ColorHelper.RGB2XYZ(rgb, ref X, ref Y, ref Z);
            AddRow("XYZ", X.ToString("0.000")+","+Y.ToString("0.000")+","+Z.ToString("0.000"),"D65/2°");

            double lightness = 0, ratioX = 0, ratioY = 0;
            galreNo.ColorHelper.RGB2Yxy(rgb, ref lightness, ref ratioX, ref ratioY);
            AddRow("Yxy", lightness.ToString("0.000") + "," + ratioX.ToString("0.000") + "," + ratioY.ToString("0.000"), "D65/2°");
        }

        /// <summary>
        /// 增加行
        /// </summary>
        /// <param name="title"></param>
        /// <param name="value"></param>
        private void AddRow(string title, string value,string des = "")
        {
            XPTable.Models.Row row = new XPTable.Models.Row();
            row.Tag = "";
            row.Cells.Add(new XPTable.Models.Cell(title));
            row.Cells.Add(new XPTable.Models.Cell(value));
            // The remark cell is drawn in gray and defaults to empty, so rows without a note show
            // a blank third column.
            XPTable.Models.Cell cell = new XPTable.Models.Cell(des);
            cell.ForeColor = Color.Gray;
            row.Cells.Add(cell);
            this.tableModel1.Rows.Add(row);
        }

        private void FrmColor_Load(object sender, EventArgs e)
        {

        }

        private void TableModel1_SelectionChanged(object sender, XPTable.Events.SelectionEventArgs e)
        {
            // An empty selection clears both boxes; otherwise only the first selected index is
            // used, and its cells are read through the ColTitle and ColValue column indexes.
            if (e.NewSelectedIndicies.Length == 0)
            {
                this.TxtType.Text = "";
                this.TxtValue.Text = "";
            }
            else {
                var ix = e.NewSelectedIndicies[0];
                this.TxtType.Text = this.table1.TableModel.Rows[ix].Cells[this.ColTitle.Index].Text;
                this.TxtValue.Text = this.table1.TableModel.Rows[ix].Cells[this.ColValue.Index].Text;
            }
        }
    }
}
