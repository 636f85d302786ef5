namespace 开发辅助工具.Tools
{
    partial class FrmStrCount
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStrCount));
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            this.TxtFromCode = new galreNo.Controls.RichTextBox2();
            this.highlightEditor1 = new galreNo.HighlightEditor();
            this.SuspendLayout();
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.Size = new System.Drawing.Size(185, 92);
            this.menuRight1.SourceContent = this;
            // 
            // TxtFromCode
            // 
            this.TxtFromCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFromCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtFromCode.DetectUrls = false;
            this.TxtFromCode.EmptyText = "请填写待计算的字符串";
            this.TxtFromCode.Font = new System.Drawing.Font("Courier New", 10F);
            this.TxtFromCode.ForeColor = System.Drawing.Color.Black;
            this.TxtFromCode.Location = new System.Drawing.Point(12, 3);
            this.TxtFromCode.Name = "TxtFromCode";
            this.TxtFromCode.OnlyInputText = true;
            this.TxtFromCode.Size = new System.Drawing.Size(812, 207);
            this.TxtFromCode.TabIndex = 30;
            this.TxtFromCode.Text = "";
            this.TxtFromCode.WordWrap = false;
            this.TxtFromCode.TextChanged += new System.EventHandler(this.TxtFromCode_TextChanged);
            // 
            // highlightEditor1
            // 
            this.highlightEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlightEditor1.AutoCAutoHide = false;
            this.highlightEditor1.AutoCMaxHeight = 9;
            this.highlightEditor1.BiDirectionality = ScintillaNET.BiDirectionalDisplayType.Disabled;
            this.highlightEditor1.CaretLineBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.highlightEditor1.CaretLineVisible = true;
            this.highlightEditor1.LexerName = null;
            this.highlightEditor1.Location = new System.Drawing.Point(12, 216);
            this.highlightEditor1.Name = "highlightEditor1";
            this.highlightEditor1.ScrollWidth = 88;
            this.highlightEditor1.Size = new System.Drawing.Size(812, 258);
            this.highlightEditor1.TabIndents = true;
            this.highlightEditor1.TabIndex = 31;
            this.highlightEditor1.UseRightToLeftReadingLayout = false;
            this.highlightEditor1.WrapMode = ScintillaNET.WrapMode.None;
            // 
            // FrmStrCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 495);
            this.Controls.Add(this.highlightEditor1);
            this.Controls.Add(this.TxtFromCode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStrCount";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "字符串统计";
            this.Load += new System.EventHandler(this.FrmStrCount_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private renteLix.Model.MenuRight menuRight1;
        private galreNo.Controls.RichTextBox2 TxtFromCode;
        private galreNo.HighlightEditor highlightEditor1;
    }
}
