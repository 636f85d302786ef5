/*
 * Dialog holding an editable rich text box; Save sets DialogResult to OK, which closes a modal
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace 开发辅助工具.Controls
{
    public partial class FrmText : Form
    {
        public FrmText()
        {
            InitializeComponent();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
