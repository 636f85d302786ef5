/*
 * Dialog where the user picks a date and time in the public picker. Each button sets DialogResult,
 * which closes the modal form.
 */
using System;
using System.Windows.Forms;

namespace SuperDesign.Controls
{
    /// <summary>
    /// 选择一个时间,由调用者换算成Unix时间戳
    /// </summary>
    public partial class FrmInsertUnixTime : Form
    {
        public FrmInsertUnixTime()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Enter also lands here, since the form's AcceptButton is BtnOK.
            this.DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
