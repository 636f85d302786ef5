using System;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using galreNo;

namespace 开发辅助工具.Tools
{
    partial class FrmQrCode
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

        #region 操作

        Bitmap CreateQrCode(string strMessage, int width, int height)
        {
            Bitmap bitmap = null;
            try
            {
                BarcodeWriter barcodeWriter = new BarcodeWriter();
                barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;
                barcodeWriter.Options.Hints.Add(ZXing.EncodeHintType.CHARACTER_SET, "UTF-8");
                barcodeWriter.Options.Hints.Add(ZXing.EncodeHintType.ERROR_CORRECTION, ZXing.QrCode.Internal.ErrorCorrectionLevel.H);
                barcodeWriter.Options.Height = height;
                barcodeWriter.Options.Width = width;
                barcodeWriter.Options.Margin = 0;
                var matrix = barcodeWriter.Encode(strMessage);
                bitmap = barcodeWriter.Write(matrix);
                Bitmap img1 = (Bitmap)ryCommon.RyFiles.LoadPicFromFile(Application.StartupPath + "\\mod\\qr_bg.jpg");
                Graphics g1 = Graphics.FromImage(img1);
                g1.DrawImage(bitmap, new Rectangle(25, 25, img1.Width - 50, img1.Height - 50));
                g1.Dispose();
                bitmap.Dispose();
                bitmap = img1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("生成二维码失败:" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return bitmap;
        }
        #endregion

        #region 事件

        private void BtnCreate_Click(object sender, EventArgs e)
        {
            Image oldImage = pictureBox1.Image;
            pictureBox1.Image = CreateQrCode(TxtFromStr.Text, 256, 256);
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
        }
        
        private void BtnBrowser_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TxtQrCodePath.Text = this.openFileDialog1.FileName;
                this.BtnAnaly.PerformClick();
            }
        }
        private void BtnAnaly_Click(object sender, EventArgs e)
        {
            string filePath = TxtQrCodePath.Text;
            if (!System.IO.File.Exists(filePath))
            {
                SetResultResult();
                return;
            }
            var image = ryCommon.RyFiles.LoadPicFromFile(filePath);
            if (image == null)
            {
                SetResultResult();
                return;
            }
            Bitmap img = null;
            try
            {
                img = new Bitmap(image);
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (img == null)
            {
                MessageBox.Show("不能解码图片", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                BarcodeReader reader = new BarcodeReader();
                reader.Options.CharacterSet = "UTF-8";
                var result = reader.Decode(img);
                TxtToResult.Text = result == null ? "" : result.Text;
                pictureBox2.Image = image;
            }
            catch (Exception) 
            {
                SetResultResult();
                MessageBox.Show("解析二维码失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            img.Dispose();
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    pictureBox1.Image.Save(this.saveFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void BtnCapture_Click(object sender, EventArgs e)
        {
            _SCREEN_CAPTURE.ScreenCapture capture = new _SCREEN_CAPTURE.ScreenCapture();
            var img = capture.StartCapture(false);
            if (img != null)
            {
                try
                {
                    BarcodeReader reader = new BarcodeReader();
                    reader.Options.CharacterSet = "UTF-8";
                    var result = reader.Decode(img);
                    TxtToResult.Text = result == null ? "" : result.Text;
                    pictureBox2.Image = img;
                }
                catch (Exception)
                {
                    SetResultResult();
                    MessageBox.Show("解析二维码失败。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        private void TxtFromStr_DoubleClick(object sender, EventArgs e)
        {
            TextBoxEx2 textBox = (TextBoxEx2)sender;
            开发辅助工具.Controls.FrmText frmText = new Controls.FrmText();
            frmText.Icon = this.Icon;
            frmText.richTextBox1.Text = textBox.Text;
            if (frmText.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox.Text = frmText.richTextBox1.Text;
            }
            frmText.Dispose();
            
        }
        #endregion

        #region 其他

        void SetResultResult()
        {
            pictureBox2.Image = null;
            TxtToResult.Text = "";
        }
        #endregion

        #region 界面代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQrCode));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtnCreate = new galreNo.ButtonEx();
            this.TxtFromStr = new galreNo.TextBoxEx2();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.BtnCapture = new galreNo.ButtonEx();
            this.BtnAnaly = new galreNo.ButtonEx();
            this.TxtToResult = new galreNo.TextBoxEx2();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.BtnBrowser = new galreNo.ButtonEx();
            this.TxtQrCodePath = new galreNo.TextBoxEx2();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(906, 502);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.BtnCreate);
            this.tabPage1.Controls.Add(this.TxtFromStr);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(898, 476);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "二维码生成";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(7, 158);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(882, 312);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.PictureBox1_Click);
            // 
            // BtnCreate
            // 
            this.BtnCreate.ForeColor = System.Drawing.Color.White;
            this.BtnCreate.Location = new System.Drawing.Point(7, 6);
            this.BtnCreate.Name = "BtnCreate";
            this.BtnCreate.Size = new System.Drawing.Size(67, 23);
            this.BtnCreate.TabIndex = 1;
            this.BtnCreate.Text = "生成";
            this.BtnCreate.UseVisualStyleBackColor = true;
            this.BtnCreate.Click += new System.EventHandler(this.BtnCreate_Click);
            // 
            // TxtFromStr
            // 
            this.TxtFromStr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFromStr.BackColor = System.Drawing.Color.White;
            this.TxtFromStr.EmptyText = "";
            this.TxtFromStr.Location = new System.Drawing.Point(7, 35);
            this.TxtFromStr.MaxLength = 999999999;
            this.TxtFromStr.Multiline = true;
            this.TxtFromStr.Name = "TxtFromStr";
            this.TxtFromStr.OnlyNumeric = false;
            this.TxtFromStr.PasswordChar = '\0';
            this.TxtFromStr.ReadOnly = false;
            this.TxtFromStr.SelectedText = "";
            this.TxtFromStr.SelectionLength = 0;
            this.TxtFromStr.SelectionStart = 0;
            this.TxtFromStr.Size = new System.Drawing.Size(882, 117);
            this.TxtFromStr.TabIndex = 0;
            this.TxtFromStr.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtFromStr.ToolTip = "";
            this.TxtFromStr.DoubleClick += new System.EventHandler(this.TxtFromStr_DoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.BtnCapture);
            this.tabPage2.Controls.Add(this.BtnAnaly);
            this.tabPage2.Controls.Add(this.TxtToResult);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Controls.Add(this.BtnBrowser);
            this.tabPage2.Controls.Add(this.TxtQrCodePath);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(898, 476);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "二维码解析";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // BtnCapture
            // 
            this.BtnCapture.ForeColor = System.Drawing.Color.White;
            this.BtnCapture.Location = new System.Drawing.Point(622, 6);
            this.BtnCapture.Name = "BtnCapture";
            this.BtnCapture.Size = new System.Drawing.Size(71, 30);
            this.BtnCapture.TabIndex = 6;
            this.BtnCapture.Text = "截图";
            this.BtnCapture.UseVisualStyleBackColor = true;
            this.BtnCapture.Click += new System.EventHandler(this.BtnCapture_Click);
            // 
            // BtnAnaly
            // 
            this.BtnAnaly.ForeColor = System.Drawing.Color.White;
            this.BtnAnaly.Location = new System.Drawing.Point(699, 6);
            this.BtnAnaly.Name = "BtnAnaly";
            this.BtnAnaly.Size = new System.Drawing.Size(71, 30);
            this.BtnAnaly.TabIndex = 5;
            this.BtnAnaly.Text = "解析";
            this.BtnAnaly.UseVisualStyleBackColor = true;
            this.BtnAnaly.Click += new System.EventHandler(this.BtnAnaly_Click);
            // 
            // TxtToResult
            // 
            this.TxtToResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtToResult.BackColor = System.Drawing.Color.White;
            this.TxtToResult.EmptyText = "解析出来的内容";
            this.TxtToResult.Location = new System.Drawing.Point(6, 42);
            this.TxtToResult.MaxLength = 999999999;
            this.TxtToResult.Multiline = true;
            this.TxtToResult.Name = "TxtToResult";
            this.TxtToResult.OnlyNumeric = false;
            this.TxtToResult.PasswordChar = '\0';
            this.TxtToResult.ReadOnly = false;
            this.TxtToResult.SelectedText = "";
            this.TxtToResult.SelectionLength = 0;
            this.TxtToResult.SelectionStart = 0;
            this.TxtToResult.Size = new System.Drawing.Size(882, 117);
            this.TxtToResult.TabIndex = 4;
            this.TxtToResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtToResult.ToolTip = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Location = new System.Drawing.Point(8, 165);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(882, 305);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // BtnBrowser
            // 
            this.BtnBrowser.ForeColor = System.Drawing.Color.White;
            this.BtnBrowser.Location = new System.Drawing.Point(541, 6);
            this.BtnBrowser.Name = "BtnBrowser";
            this.BtnBrowser.Size = new System.Drawing.Size(75, 30);
            this.BtnBrowser.TabIndex = 1;
            this.BtnBrowser.Text = "浏览";
            this.BtnBrowser.UseVisualStyleBackColor = true;
            this.BtnBrowser.Click += new System.EventHandler(this.BtnBrowser_Click);
            // 
            // TxtQrCodePath
            // 
            this.TxtQrCodePath.BackColor = System.Drawing.Color.White;
            this.TxtQrCodePath.EmptyText = "二维码图片路径";
            this.TxtQrCodePath.Location = new System.Drawing.Point(6, 6);
            this.TxtQrCodePath.MaxLength = 999999999;
            this.TxtQrCodePath.Multiline = false;
            this.TxtQrCodePath.Name = "TxtQrCodePath";
            this.TxtQrCodePath.OnlyNumeric = false;
            this.TxtQrCodePath.PasswordChar = '\0';
            this.TxtQrCodePath.ReadOnly = false;
            this.TxtQrCodePath.SelectedText = "";
            this.TxtQrCodePath.SelectionLength = 0;
            this.TxtQrCodePath.SelectionStart = 0;
            this.TxtQrCodePath.Size = new System.Drawing.Size(529, 30);
            this.TxtQrCodePath.TabIndex = 0;
            this.TxtQrCodePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtQrCodePath.ToolTip = "";
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.Size = new System.Drawing.Size(173, 48);
            this.menuRight1.SourceContent = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.png;*.jpeg;";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "图片文件|*.jpg;*.bmp;*.png;*.jpeg;|BMP图片|*.bmp|JPG图片|*.jpg;*.jpeg|PNG图片|*.png";
            // 
            // FrmQrCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 509);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmQrCode";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "二维码生成和读取";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private galreNo.ButtonEx BtnCreate;
        private galreNo.TextBoxEx2 TxtFromStr;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renteLix.Model.MenuRight menuRight1;
        private galreNo.ButtonEx BtnAnaly;
        private galreNo.TextBoxEx2 TxtToResult;
        private System.Windows.Forms.PictureBox pictureBox2;
        private galreNo.ButtonEx BtnBrowser;
        private galreNo.TextBoxEx2 TxtQrCodePath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private galreNo.ButtonEx BtnCapture;
        private SaveFileDialog saveFileDialog1;
    }
}
