/*
 * Converts between dates and two timestamp forms in three independent rows: a Unix timestamp typed
 * in the first box gives the date and the JS timestamp, the date picker gives both timestamps, and
 * a JS timestamp typed in the last box gives the date and the Unix timestamp. Each handler does
 * its conversion through ryCommon.RyDate and fills only its own row's read-only boxes.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具.Tools
{
    public partial class FrmTime : DockContent
    {
        public FrmTime()
        {
            InitializeComponent();
            // The picker starts at midnight today rather than the current time.
            dateTimePickerEX1.Value = DateTime.Now.Date;
        }

        private void FrmTime_Load(object sender, EventArgs e)
        {

        }

        private void TxtFromUnixTime_TextChanged2(object sender, EventArgs e)
        {
            DateTime d = ryCommon.RyDate.UnixTimeToDateTime(TxtFromUnixTime.Text);
            TxtResultTime.Text = d.ToString("yyyy-MM-dd dddd HH:mm:ss");
            TxtJSTime1.Text = ryCommon.RyDate.DateTimeToJSTime(d).ToString();
        }

        private void DateTimePickerEX1_ValueChanged(object sender, EventArgs e)
        {
            TxtResultUnixTime.Text = ryCommon.RyDate.DateTimeToUnixTime(dateTimePickerEX1.Value).ToString();
            TxtJSTime2.Text = ryCommon.RyDate.DateTimeToJSTime(dateTimePickerEX1.Value).ToString();
        }

        private void TxtFromJSTime3_TextChanged2(object sender, EventArgs e)
        {
            DateTime d = ryCommon.RyDate.JSTimeToDateTime(TxtFromJSTime3.Text);
            TxtResultTime3.Text = d.ToString("yyyy-MM-dd dddd HH:mm:ss");
            TxtUnixTime3.Text= ryCommon.RyDate.DateTimeToUnixTime(d).ToString();
        }
    }
}
