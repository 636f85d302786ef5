/*
 * Shows PostInfo items in a single-select list. The constructor tells each column how to read its
 * text from a PostInfo. OK copies the selected item into SelectedItem and closes with OK. With
 * nothing selected, OK shows a notice and leaves the dialog open.
 */
using System;
using System.Windows.Forms;

namespace SuperDesign.Tools.API
{
    /// <summary>
    /// 从已保存的参数中选一个添加到API编辑器
    /// </summary>
    public partial class FrmAddPostParam : Form
    {
        /// <summary>
        /// 选中的参数,按确定后才有值
        /// </summary>
        public PostInfo SelectedItem { get; private set; }

        public FrmAddPostParam()
        {
            InitializeComponent();
            // Each getter casts the row object to PostInfo, so any other object type placed in the
            // list throws when shown.
            OlvParamName.AspectGetter = delegate (object x) { return ((PostInfo)x).ParamName; };
            OlvTitle.AspectGetter = delegate (object x) { return ((PostInfo)x).Title; };
            OlvDesc.AspectGetter = delegate (object x) { return ((PostInfo)x).Desc; };
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            //确定
            if (LvPostData.SelectedObject == null)
            {
                MessageBox.Show("请选择要添加的参数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SelectedItem = (PostInfo)LvPostData.SelectedObject;
            this.DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void LvPostData_DoubleClick(object sender, EventArgs e)
        {
            // 双击一行等同于选中后按确定
            if (LvPostData.SelectedObject != null)
            {
                BtnOK.PerformClick();
            }
        }
    }
}
