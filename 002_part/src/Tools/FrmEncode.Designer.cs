namespace 开发辅助工具.Tools {
    partial class FrmEncode {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEncode));
            this.RbChsToUnicode = new System.Windows.Forms.RadioButton();
            this.RbUnicodeToChs = new System.Windows.Forms.RadioButton();
            this.CbbEncodingCode = new galreNo.RyComboBox();
            this.RbURLDecode = new System.Windows.Forms.RadioButton();
            this.RbURLEncode = new System.Windows.Forms.RadioButton();
            this.RbBase64Decode = new System.Windows.Forms.RadioButton();
            this.RbBase64Encode = new System.Windows.Forms.RadioButton();
            this.TxtResultCode = new galreNo.TextBoxEx2();
            this.TxtFromCode = new galreNo.TextBoxEx2();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            this.RbChsToUTF8 = new System.Windows.Forms.RadioButton();
            this.RbUTF8ToChs = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // RbChsToUnicode
            // 
            this.RbChsToUnicode.AutoSize = true;
            this.RbChsToUnicode.Location = new System.Drawing.Point(463, 8);
            this.RbChsToUnicode.Name = "RbChsToUnicode";
            this.RbChsToUnicode.Size = new System.Drawing.Size(101, 16);
            this.RbChsToUnicode.TabIndex = 21;
            this.RbChsToUnicode.Text = "中文转Unicode";
            this.RbChsToUnicode.UseVisualStyleBackColor = true;
            this.RbChsToUnicode.CheckedChanged += new System.EventHandler(this.RbUnicodeToChs_CheckedChanged);
            // 
            // RbUnicodeToChs
            // 
            this.RbUnicodeToChs.AutoSize = true;
            this.RbUnicodeToChs.Location = new System.Drawing.Point(356, 8);
            this.RbUnicodeToChs.Name = "RbUnicodeToChs";
            this.RbUnicodeToChs.Size = new System.Drawing.Size(101, 16);
            this.RbUnicodeToChs.TabIndex = 20;
            this.RbUnicodeToChs.Text = "Unicode转中文";
            this.RbUnicodeToChs.UseVisualStyleBackColor = true;
            this.RbUnicodeToChs.CheckedChanged += new System.EventHandler(this.RbUnicodeToChs_CheckedChanged);
            // 
            // CbbEncodingCode
            // 
            this.CbbEncodingCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbbEncodingCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbEncodingCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbEncodingCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbEncodingCode.FormattingEnabled = true;
            this.CbbEncodingCode.Items.AddRange(new object[] {
            "UTF8",
            "GBK",
            "GB2312",
            "ASCII",
            "Unicode"});
            this.CbbEncodingCode.Location = new System.Drawing.Point(817, 2);
            this.CbbEncodingCode.Name = "CbbEncodingCode";
            this.CbbEncodingCode.Size = new System.Drawing.Size(121, 22);
            this.CbbEncodingCode.TabIndex = 19;
            this.CbbEncodingCode.SelectedIndexChanged += new System.EventHandler(this.CbbEncodingCode_SelectedIndexChanged);
            // 
            // RbURLDecode
            // 
            this.RbURLDecode.AutoSize = true;
            this.RbURLDecode.Location = new System.Drawing.Point(273, 8);
            this.RbURLDecode.Name = "RbURLDecode";
            this.RbURLDecode.Size = new System.Drawing.Size(77, 16);
            this.RbURLDecode.TabIndex = 18;
            this.RbURLDecode.Text = "URLDecode";
            this.RbURLDecode.UseVisualStyleBackColor = true;
            this.RbURLDecode.CheckedChanged += new System.EventHandler(this.RbBase64Encode_CheckedChanged);
            // 
            // RbURLEncode
            // 
            this.RbURLEncode.AutoSize = true;
            this.RbURLEncode.Location = new System.Drawing.Point(190, 8);
            this.RbURLEncode.Name = "RbURLEncode";
            this.RbURLEncode.Size = new System.Drawing.Size(77, 16);
            this.RbURLEncode.TabIndex = 17;
            this.RbURLEncode.Text = "URLEncode";
            this.RbURLEncode.UseVisualStyleBackColor = true;
            this.RbURLEncode.CheckedChanged += new System.EventHandler(this.RbBase64Encode_CheckedChanged);
            // 
            // RbBase64Decode
            // 
            this.RbBase64Decode.AutoSize = true;
            this.RbBase64Decode.Location = new System.Drawing.Point(101, 8);
            this.RbBase64Decode.Name = "RbBase64Decode";
            this.RbBase64Decode.Size = new System.Drawing.Size(83, 16);
            this.RbBase64Decode.TabIndex = 16;
            this.RbBase64Decode.Text = "Base64解码";
            this.RbBase64Decode.UseVisualStyleBackColor = true;
            this.RbBase64Decode.CheckedChanged += new System.EventHandler(this.RbBase64Encode_CheckedChanged);
            // 
            // RbBase64Encode
            // 
            this.RbBase64Encode.AutoSize = true;
            this.RbBase64Encode.Checked = true;
            this.RbBase64Encode.Location = new System.Drawing.Point(12, 8);
            this.RbBase64Encode.Name = "RbBase64Encode";
            this.RbBase64Encode.Size = new System.Drawing.Size(83, 16);
            this.RbBase64Encode.TabIndex = 15;
            this.RbBase64Encode.TabStop = true;
            this.RbBase64Encode.Text = "Base64编码";
            this.RbBase64Encode.UseVisualStyleBackColor = true;
            this.RbBase64Encode.CheckedChanged += new System.EventHandler(this.RbBase64Encode_CheckedChanged);
            // 
            // TxtResultCode
            // 
            this.TxtResultCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtResultCode.BackColor = System.Drawing.Color.White;
            this.TxtResultCode.EmptyText = "转换好后的内容";
            this.TxtResultCode.Location = new System.Drawing.Point(12, 234);
            this.TxtResultCode.MaxLength = 999999999;
            this.TxtResultCode.Multiline = true;
            this.TxtResultCode.Name = "TxtResultCode";
            this.TxtResultCode.OnlyNumeric = false;
            this.TxtResultCode.PasswordChar = '\0';
            this.TxtResultCode.ReadOnly = true;
            this.TxtResultCode.SelectedText = "";
            this.TxtResultCode.SelectionLength = 0;
            this.TxtResultCode.SelectionStart = 0;
            this.TxtResultCode.Size = new System.Drawing.Size(926, 204);
            this.TxtResultCode.TabIndex = 14;
            this.TxtResultCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtResultCode.ToolTip = "";
            // 
            // TxtFromCode
            // 
            this.TxtFromCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFromCode.BackColor = System.Drawing.Color.White;
            this.TxtFromCode.EmptyText = "请填写待转换的内容";
            this.TxtFromCode.Location = new System.Drawing.Point(12, 30);
            this.TxtFromCode.MaxLength = 999999999;
            this.TxtFromCode.Multiline = true;
            this.TxtFromCode.Name = "TxtFromCode";
            this.TxtFromCode.OnlyNumeric = false;
            this.TxtFromCode.PasswordChar = '\0';
            this.TxtFromCode.ReadOnly = false;
            this.TxtFromCode.SelectedText = "";
            this.TxtFromCode.SelectionLength = 0;
            this.TxtFromCode.SelectionStart = 0;
            this.TxtFromCode.Size = new System.Drawing.Size(926, 198);
            this.TxtFromCode.TabIndex = 13;
            this.TxtFromCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtFromCode.ToolTip = "";
            this.TxtFromCode.TextChanged2 += new System.EventHandler(this.TxtFromCode_TextChanged2);
            this.TxtFromCode.DoubleClick += new System.EventHandler(this.TxtFromCode_DoubleClick);
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.Size = new System.Drawing.Size(173, 48);
            this.menuRight1.SourceContent = this;
            // 
            // RbChsToUTF8
            // 
            this.RbChsToUTF8.AutoSize = true;
            this.RbChsToUTF8.Location = new System.Drawing.Point(665, 8);
            this.RbChsToUTF8.Name = "RbChsToUTF8";
            this.RbChsToUTF8.Size = new System.Drawing.Size(89, 16);
            this.RbChsToUTF8.TabIndex = 23;
            this.RbChsToUTF8.Text = "中文转UTF-8";
            this.RbChsToUTF8.UseVisualStyleBackColor = true;
            this.RbChsToUTF8.CheckedChanged += new System.EventHandler(this.RbUnicodeToChs_CheckedChanged);
            // 
            // RbUTF8ToChs
            // 
            this.RbUTF8ToChs.AutoSize = true;
            this.RbUTF8ToChs.Location = new System.Drawing.Point(570, 8);
            this.RbUTF8ToChs.Name = "RbUTF8ToChs";
            this.RbUTF8ToChs.Size = new System.Drawing.Size(89, 16);
            this.RbUTF8ToChs.TabIndex = 22;
            this.RbUTF8ToChs.Text = "UTF-8转中文";
            this.RbUTF8ToChs.UseVisualStyleBackColor = true;
            this.RbUTF8ToChs.CheckedChanged += new System.EventHandler(this.RbUnicodeToChs_CheckedChanged);
            // 
            // FrmEncode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 450);
            this.Controls.Add(this.RbChsToUTF8);
            this.Controls.Add(this.RbUTF8ToChs);
            this.Controls.Add(this.RbChsToUnicode);
            this.Controls.Add(this.RbUnicodeToChs);
            this.Controls.Add(this.CbbEncodingCode);
            this.Controls.Add(this.RbURLDecode);
            this.Controls.Add(this.RbURLEncode);
            this.Controls.Add(this.RbBase64Decode);
            this.Controls.Add(this.RbBase64Encode);
            this.Controls.Add(this.TxtResultCode);
            this.Controls.Add(this.TxtFromCode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEncode";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "编码解码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton RbChsToUnicode;
        private System.Windows.Forms.RadioButton RbUnicodeToChs;
        private galreNo.RyComboBox CbbEncodingCode;
        private System.Windows.Forms.RadioButton RbURLDecode;
        private System.Windows.Forms.RadioButton RbURLEncode;
        private System.Windows.Forms.RadioButton RbBase64Decode;
        private System.Windows.Forms.RadioButton RbBase64Encode;
        private galreNo.TextBoxEx2 TxtResultCode;
        private galreNo.TextBoxEx2 TxtFromCode;
        private renteLix.Model.MenuRight menuRight1;
        private System.Windows.Forms.RadioButton RbChsToUTF8;
        private System.Windows.Forms.RadioButton RbUTF8ToChs;
    }
}
