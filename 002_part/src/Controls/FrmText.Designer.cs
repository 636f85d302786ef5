namespace 开发辅助工具.Controls
{
    partial class FrmText
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelEx1 = new galreNo.PanelEx();
            this.BtnSave = new galreNo.ButtonEx();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripRichText1 = new mivoVio.hezuo.ContextMenuStripRichText();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(223)))));
            this.panelEx1.Controls.Add(this.richTextBox1);
            this.panelEx1.Location = new System.Drawing.Point(12, 36);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.RoundeStyle = galreNo.RoundStyle.None;
            this.panelEx1.Size = new System.Drawing.Size(725, 467);
            this.panelEx1.TabIndex = 0;
            this.panelEx1.TileBackColor = System.Drawing.Color.White;
            // 
            // BtnSave
            // 
            this.BtnSave.ForeColor = System.Drawing.Color.White;
            this.BtnSave.Location = new System.Drawing.Point(12, 6);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(65, 26);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = "保存";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ContextMenuStrip = this.contextMenuStripRichText1;
            this.richTextBox1.Location = new System.Drawing.Point(3, 7);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(719, 455);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // contextMenuStripRichText1
            // 
            this.contextMenuStripRichText1.Name = "contextMenuStripRichText1";
            this.contextMenuStripRichText1.Size = new System.Drawing.Size(101, 164);
            // 
            // FrmText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 515);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文本编辑 ";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private galreNo.PanelEx panelEx1;
        private galreNo.ButtonEx BtnSave;
        private mivoVio.hezuo.ContextMenuStripRichText contextMenuStripRichText1;
        public System.Windows.Forms.RichTextBox richTextBox1;
    }
}
