/*
 * Builds a C# `MessageBox.Show` call from the form's choices, previews it live, copies the
 * generated code to the clipboard, and remembers the choices between sessions. On load, `LoadPram`
 * reads the last saved settings from UserDb\MessageBox.xml and checks the matching radio buttons.
 * The CheckedChanged handlers on the button-set radios decide which result checkboxes can be used.
 * `BtnCreate_Click` then validates the input and maps each choice to both an enum value and its
 * source text. It shows the preview, assembles the code string and writes the settings back. The
 * same attribute strings are written and read, so saving and loading round-trip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ryCommon;
using galreNo;

namespace 开发辅助工具
{
    public partial class FrmMessageBox : Form
    {
        public FrmMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the last saved choices. Title and content come back as the raw text that was
        /// saved, not the escaped form. Each switch has no default branch, so a missing or unknown
        /// value leaves the designer default checked: Information, OK and the first default button.
        /// </summary>
        void LoadPram()
        {
            Storage storage = new Storage();
            // This path and attribute set must stay in step with the save at the end of
            // BtnCreate_Click, or saved choices will not reload.
            storage.LoadFromFile(Application.StartupPath+"\\UserDb\\MessageBox.xml");
            storage.SelectNodeBySet();

            CbbTitle.Text = storage.GetAttrValue("Title");
            TxtContent.Text = storage.GetAttrValue("Content");
            switch (storage.GetAttrValue("Icon"))
            {
                case "MessageBoxIcon.None":
                    RbIconNone.Checked = true;
                    break;
                case "MessageBoxIcon.Error":
                    RbIconError.Checked = true ;
                    break;
                case "MessageBoxIcon.Information":
                    RbIconInformation.Checked = true;
                    break;
                case "MessageBoxIcon.Question":
                    RbIconQuestion.Checked = true;
                    break;
                case "MessageBoxIcon.Warning":
                    RbIconWarning.Checked = true;
                    break;
            }

            // Checking a button-set radio here raises its CheckedChanged handler, which re-enables
            // the matching result checkboxes. The loaded button choice therefore also restores
            // which results can be ticked.
            switch (storage.GetAttrValue("Btn"))
            {
                case "MessageBoxButtons.OK":
                    RbBtnOK.Checked = true;
                    break;
                case "MessageBoxButtons.OKCancel":
                    RbBtnOKCancel.Checked = true;
                    break;
                case "MessageBoxButtons.RetryCancel":
                    RbBtnRetryCancel.Checked = true;
                    break;
                case "MessageBoxButtons.AbortRetryIgnore":
                    RbBtnAbortRetryIgnore.Checked = true;
                    break;
                case "MessageBoxButtons.YesNo":
                    RbBtnYesNo.Checked = true;
                    break;
                case "MessageBoxButtons.YesNoCancel":
                    RbBtnYesNoCancel.Checked = true;
                    break;
                   
            }
            switch (storage.GetAttrValue("Default_Btn"))
            {
                case "MessageBoxDefaultButton.Button1":
                    RbDefaultButton1.Checked = true;
                    break;
                case "MessageBoxDefaultButton.Button2":
                    RbDefaultButton2.Checked = true;
                    break;
                case "MessageBoxDefaultButton.Button3":
                    RbDefaultButton3.Checked = true;
                    break;
            }

            // The second argument is passed along with the "TopMost" key to `GetAttrValue`.
            ChkTopMost.Checked = storage.GetAttrValue("TopMost", false);
        }



        /// <summary>
        /// Runs in a fixed order: escape the text, validate variable names, map the choices,
        /// preview, generate code, copy, save, then set DialogResult. An invalid variable name
        /// returns before anything is shown, copied or saved.
        /// </summary>
        private void BtnCreate_Click(object sender, EventArgs e)
        {
            string sTitle = CbbTitle.Text.Replace("\r", "").Replace("\n", "").Replace("\\", "\\\\").Replace("\"", "\\\"");
            // Content is escaped so it can sit inside a C# string literal: a backslash is doubled,
            // a line break becomes \r\n and a quote becomes \". The title loses its line breaks and
            // gets the same backslash and quote escapes. Both the preview and the generated code
            // use these edited strings.
            string sContent = TxtContent.Text.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\"", "\\\"");


            //生成对话框---------------------------------------
            if (ChkTitleIsPram.Checked)
            {
                // The emptiness test runs on the escaped title. A title made only of line breaks
                // is stripped to "" and is rejected here.
                if (sTitle == "")
                {
                    MessageBox.Show("标题变量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                // Underscores are removed before `Strings.IsEngOrNum` checks the rest. The first
                // character is tested separately with `IsInt`, matching the message's rule that a
                // name may not start with a digit. For example, "2abc" is rejected by the second
                // test.
                if (!Strings.IsEngOrNum(sTitle.Replace("_",""))||(sTitle.Substring(0,1).IsInt()))
                {
                    MessageBox.Show("变量只能是英文、下横杠或数字,并且不能以数字开头", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }


            // The same checks are applied to the content. They run on the escaped text, so a
            // content with a line break already contains backslashes when it is checked.
            if (ChkContentIsPram.Checked)
            {
                if (sContent == "")
                {
                    MessageBox.Show("文本信息变量不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!Strings.IsEngOrNum(sContent.Replace("_", "")) || sContent.Substring(0, 1).IsInt())
                {
                    MessageBox.Show("文本信息只能是英文、下横杠或数字,并且不能以数字开头", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }


            // Each choice is kept twice: as an enum value for the live preview, and as the source
            // text (r-prefixed strings) that goes into the generated code.
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxIcon icon = MessageBoxIcon.None;
            MessageBoxDefaultButton defaultBtn = MessageBoxDefaultButton.Button1;
            // rOptions stays empty unless ChkTopMost is checked, so the generated code passes
            // options only in that case, and the preview likewise passes none unless it is checked.
            MessageBoxOptions options = 0;//默认

            List<DialogResult> listResult = new List<DialogResult>();
            string rButton = "";
            string rIcon = "";
            string rDefaultButton = "";
            string rOptions = "";

            List<string> listReturn = new List<string>();

            if (RbIconError.Checked)
            {
                // In WinForms, Hand, Asterisk and Exclamation share values with Error, Information
                // and Warning. The preview and the generated text therefore show the same icon.
                icon = MessageBoxIcon.Hand;// MessageBoxIcon.Error 等效
                rIcon = "MessageBoxIcon.Error";
            }
            else if (RbIconInformation.Checked)
            { 
                icon=MessageBoxIcon.Asterisk;
                rIcon = "MessageBoxIcon.Information";
            }
            else if (RbIconNone.Checked)
            {
                icon=MessageBoxIcon.None;
                rIcon = "MessageBoxIcon.None";
            }
            else if (RbIconQuestion.Checked)
            {
                icon=MessageBoxIcon.Question;
                rIcon = "MessageBoxIcon.Question";
            }
            else if (RbIconWarning.Checked)
            {
                icon=MessageBoxIcon.Exclamation;
                rIcon = "MessageBoxIcon.Warning";
            }

            if (RbBtnOK.Checked)
            {
                buttons = MessageBoxButtons.OK;
                rButton = "MessageBoxButtons.OK";
            }
            else if (RbBtnOKCancel.Checked)
            {
                buttons = MessageBoxButtons.OKCancel;
                rButton = "MessageBoxButtons.OKCancel";
            }
            else if (RbBtnRetryCancel.Checked)
            {
                buttons = MessageBoxButtons.RetryCancel;
                rButton = "MessageBoxButtons.RetryCancel";
            }
            else if (RbBtnAbortRetryIgnore.Checked)
            {
                buttons = MessageBoxButtons.AbortRetryIgnore;
                rButton = "MessageBoxButtons.AbortRetryIgnore";
            }
            else if (RbBtnYesNo.Checked)
            {
                buttons = MessageBoxButtons.YesNo;
                rButton = "MessageBoxButtons.YesNo";
            }
            else if (RbBtnYesNoCancel.Checked)
            {
                buttons = MessageBoxButtons.YesNoCancel;
                rButton = "MessageBoxButtons.YesNoCancel";
            }

            // A result box counts only when it is both checked and enabled. A box left ticked from
            // an earlier button set is then ignored. The case labels always come out in this fixed
            // order: Abort, Cancel, Ignore, No, OK, Retry, Yes.
            if (ChkResultAbort.Checked && ChkResultAbort.Enabled)
            {
                listResult.Add(DialogResult.Abort);
                listReturn.Add("DialogResult.Abort");
            }
            if (ChkResultCancel.Checked && ChkResultCancel.Enabled)
            {
                listResult.Add(DialogResult.Cancel);
                listReturn.Add("DialogResult.Cancel");
            }
            if (ChkResultIgnore.Checked && ChkResultIgnore.Enabled)
            {
                listResult.Add(DialogResult.Ignore);
                listReturn.Add("DialogResult.Ignore");
            }

            if (ChkResultNo.Checked && ChkResultNo.Enabled)
            {
                listResult.Add(DialogResult.No);
                listReturn.Add("DialogResult.No");
            }
            if (ChkResultOK.Checked && ChkResultOK.Enabled)
            {
                listResult.Add(DialogResult.OK);
                listReturn.Add("DialogResult.OK");
            }
            if (ChkResultRetry.Checked && ChkResultRetry.Enabled)
            {
                listResult.Add(DialogResult.Retry);
                listReturn.Add("DialogResult.Retry");
            }
            if (ChkResultYes.Checked && ChkResultYes.Enabled)
            {
                listResult.Add(DialogResult.Yes);
                listReturn.Add("DialogResult.Yes");
            }

            if (RbDefaultButton1.Checked)
            {
                defaultBtn = MessageBoxDefaultButton.Button1;
                rDefaultButton = "MessageBoxDefaultButton.Button1";
            }
            else if (RbDefaultButton2.Checked)
            {
                defaultBtn = MessageBoxDefaultButton.Button2;
                rDefaultButton = "MessageBoxDefaultButton.Button2";
            }
            else if (RbDefaultButton3.Checked)
            {
                defaultBtn = MessageBoxDefaultButton.Button3;
                rDefaultButton = "MessageBoxDefaultButton.Button3";
            }

            if (ChkTopMost.Checked)
            {
                options=MessageBoxOptions.DefaultDesktopOnly;
                rOptions = "MessageBoxOptions.DefaultDesktopOnly";
            }


            // This preview blocks until the user closes it. Code generation and saving only happen
            // afterwards.
            MessageBox.Show(sContent, sTitle, buttons, icon, defaultBtn, options);
            // Quotes are placed around the title and content only when they are literal text. When
            // a "is variable" box is checked, the name goes in bare. For example, with the content
            // as literal and the title as the variable `t`, this gives `MessageBox.Show("hi",t`.
            string rstr = "MessageBox.Show(\"" + sContent + "\",\"" + sTitle + "\"";
            if (ChkTitleIsPram.Checked && !ChkContentIsPram.Checked)
            {
                rstr = "MessageBox.Show(\"" + sContent + "\"," + sTitle;
            }
            else if (!ChkTitleIsPram.Checked && ChkContentIsPram.Checked)
            {
                rstr = "MessageBox.Show(" + sContent + ",\"" + sTitle + "\"";
            }
            else if (ChkTitleIsPram.Checked && ChkContentIsPram.Checked)
            {
                rstr = "MessageBox.Show(" + sContent + "," + sTitle;
            }

            // Arguments are only as long as needed. The options argument appears only when
            // top-most is chosen, and the default-button argument only when it is not Button1.
            // Buttons and icon are always written, so the shortest output is
            // `...,MessageBoxButtons.OK,MessageBoxIcon.None)`.
            if (rOptions != "")
            {
                rstr = rstr + "," + rButton + "," + rIcon + "," + rDefaultButton + "," + rOptions + ")";
            }
            else if (rDefaultButton != "MessageBoxDefaultButton.Button1" && rOptions == "")
            {
                rstr = rstr + "," + rButton + "," + rIcon + "," + rDefaultButton + ")";
            }
            else if (rDefaultButton == "MessageBoxDefaultButton.Button1"  && rOptions == "")
            {
                rstr = rstr + "," + rButton + "," + rIcon + ")";
            }
            else if (rButton == "MessageBoxButtons.OK" && rIcon == "MessageBoxIcon.None" && rDefaultButton == "MessageBoxDefaultButton.Button1" && rOptions == "")
            {
                rstr = rstr + ")";
            }else
            {
                rstr += ")";
            }

            // With no usable result boxes the output is a plain statement; OK alone never enables
            // any. Otherwise the call becomes a switch with one empty case per result. Example:
            // content "x", line break, "y", title Note, YesNo, Question and Yes ticked gives
            // `switch(MessageBox.Show("x\r\ny","Note",MessageBoxButtons.YesNo,MessageBoxIcon.Question))`,
            // then `{`, `case DialogResult.Yes:`, `break;` and `}` on separate lines.
            if (listResult.Count==0)
            {
                rstr += ";";
            }
            else
            {
                rstr = "switch(" + rstr + ")";
                rstr += "\r\n{";
                for (int i = 0; i < listReturn.Count; i++)
                {
                    rstr += "\r\n   case " + listReturn[i] + ":\r\n        break;";
                }
                rstr += "\r\n}";
            }
            RyFiles.CopyToClip(rstr);
            //----------------------------------------------------
            //保存设置

            Storage storage = new Storage();
            // The file is loaded before the values are set and saved, so the attributes here are
            // written over the loaded content rather than into a fresh document.
            storage.LoadFromFile(Application.StartupPath + "\\UserDb\\MessageBox.xml");
            storage.SelectNodeBySet();

            // The raw control text is saved, not sTitle or sContent, so reloading shows what the
            // user typed without escapes.
            storage.SetAttrValue("Title", CbbTitle.Text);
            storage.SetAttrValue("Content", TxtContent.Text);


            // These are the same strings the LoadPram switches compare against, for example
            // "MessageBoxButtons.YesNo".
            storage.SetAttrValue("Icon", rIcon);
            storage.SetAttrValue("Btn", rButton);
            storage.SetAttrValue("Default_Btn",  rDefaultButton);
            storage.SetAttrValue("TopMost", ChkTopMost.Checked);


            storage.SaveToFile(Application.StartupPath + "\\UserDb\\MessageBox.xml");

            // When the form was opened with ShowDialog, setting DialogResult closes it once the
            // code is copied and the settings are saved.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Disables every checkbox in GroupResult but leaves its Checked state alone.
        /// BtnCreate_Click ignores disabled boxes, so stale ticks have no effect.
        /// </summary>
        void InitResult()
        {
            for (int i = 0; i < GroupResult.Controls.Count; i++)
            {
                if (GroupResult.Controls[i] is CheckBox)
                {
                    GroupResult.Controls[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// Only resets, because the OK set enables no result boxes and the generated code stays a
        /// single statement.
        /// </summary>
        private void RbBtnOK_CheckedChanged(object sender, EventArgs e)
        {
            InitResult();
        }

        /// <summary>
        /// Each button-set handler first disables all result boxes. It then enables only that set's
        /// results, and only when its radio is the one now checked. The handler for a radio that
        /// just became unchecked therefore only clears.
        /// </summary>
        private void RbBtnOKCancel_CheckedChanged(object sender, EventArgs e)
        {
            InitResult();
            RadioButton RbBtnOKCancel = (RadioButton)sender;
            if (RbBtnOKCancel.Checked)
            {
                ChkResultOK.Enabled = true;
                ChkResultCancel.Enabled = true;
            }
        }

        private void RbBtnYesNo_CheckedChanged(object sender, EventArgs e)
        {
            InitResult();
            RadioButton RbBtnYesNo = (RadioButton)sender;
            if (RbBtnYesNo.Checked)
            {
                ChkResultYes.Enabled = true;
                ChkResultNo.Enabled = true;
            }
        }

        private void RbBtnYesNoCancel_CheckedChanged(object sender, EventArgs e)
        {
            InitResult();
            RadioButton RbBtnYesNoCancel = (RadioButton)sender;
            if (RbBtnYesNoCancel.Checked)
            {
                ChkResultYes.Enabled = true;
                ChkResultNo.Enabled = true;
                ChkResultCancel.Enabled = true;
            }
        }

        private void RbBtnRetryCancel_CheckedChanged(object sender, EventArgs e)
        {
            InitResult();
            RadioButton RbBtnRetryCancel = (RadioButton)sender;
            if (RbBtnRetryCancel.Checked)
            {
                ChkResultRetry.Enabled = true;
                ChkResultCancel.Enabled = true;
            }
        }

        private void RbBtnAbortRetryIgnore_CheckedChanged(object sender, EventArgs e)
        {
            InitResult();
            RadioButton RbBtnAbortRetryIgnore = (RadioButton)sender;
            if (RbBtnAbortRetryIgnore.Checked)
            {
                ChkResultAbort.Enabled = true;
                ChkResultRetry.Enabled = true;
                ChkResultIgnore.Enabled = true;
            }
        }

        /// <summary>
        /// Loading settings here, after InitializeComponent, lets the saved values override the
        /// designer defaults.
        /// </summary>
        private void FrmMessageBox_Load(object sender, EventArgs e)
        {
            LoadPram();
        }

    }
}
