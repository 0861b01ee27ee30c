/*
 * A fixed-size dialog that shows a random four-digit number and asks the user to type it back. The
 * first number is drawn when the form loads. Pressing OK, or Enter through AcceptButton, compares
 * the typed text with the shown number. On a match it raises ConfirmationSucceeded and closes;
 * otherwise it raises ConfirmationFailed and draws a new number. Cancel, or Escape, ends a modally
 * shown form without raising either event.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Translation;
using Phoenix.Helpers.Misc;

namespace Phoenix.View.Helpers
{
    public class CaptchaBox : TranslateableForm
    {
        #region Designer

        private IContainer components;
        private Button btn_OK;
        private Button btn_Cancel;
        private Label lbl_Explanation;
        private Label lbl_CaptchaOutput;
        private TextBox tb_CaptchaInput;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CaptchaBox));
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.lbl_Explanation = new Label();
            this.lbl_CaptchaOutput = new Label();
            this.tb_CaptchaInput = new TextBox();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new Point(144, 122);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(225, 122);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // lbl_Explanation
            // 
            this.lbl_Explanation.Location = new Point(12, 9);
            this.lbl_Explanation.Name = "lbl_Explanation";
            this.lbl_Explanation.Size = new Size(288, 52);
            this.lbl_Explanation.TabIndex = 2;
            this.lbl_Explanation.Text = "label1";
            this.lbl_Explanation.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_CaptchaOutput
            // 
            this.lbl_CaptchaOutput.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CaptchaOutput.Location = new Point(12, 70);
            this.lbl_CaptchaOutput.Name = "lbl_CaptchaOutput";
            this.lbl_CaptchaOutput.Size = new Size(288, 23);
            this.lbl_CaptchaOutput.TabIndex = 3;
            this.lbl_CaptchaOutput.Text = "...";
            this.lbl_CaptchaOutput.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tb_CaptchaInput
            // 
            this.tb_CaptchaInput.Location = new Point(15, 96);
            this.tb_CaptchaInput.Name = "tb_CaptchaInput";
            this.tb_CaptchaInput.Size = new Size(285, 20);
            this.tb_CaptchaInput.TabIndex = 4;
            this.tb_CaptchaInput.TextAlign = HorizontalAlignment.Center;
            // 
            // CaptchaBox
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(312, 149);
            this.Controls.Add(this.tb_CaptchaInput);
            this.Controls.Add(this.lbl_CaptchaOutput);
            this.Controls.Add(this.lbl_Explanation);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaptchaBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Captcha";
            this.Load += new EventHandler(this.CaptchaBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Construction

        public CaptchaBox()
        {
            InitializeComponent();
            TranslateForm();
            // The explanation field is translated in place before it is displayed, so the label
            // shows the translated default text.
            explanation = Translator.Translate(explanation);
            lbl_Explanation.Text = explanation;
        }

        #endregion

        #region Captcha validation event

        public event EventHandler ConfirmationFailed;

        public event EventHandler ConfirmationSucceeded;

        #endregion

        #region Explanation (property)

        public string Explanation
        {
            get
            {
                return lbl_Explanation.Text;
            }
            set
            {
                lbl_Explanation.Text = Translator.Translate(value);
            }
        }

        #endregion

        #region Validate Captcha

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string userEntry = tb_CaptchaInput.Text;
            string captchaOutput = lbl_CaptchaOutput.Text;
            // This is exact, case-sensitive string equality, so leading or trailing spaces in the
            // entry count as a mismatch.
            if (userEntry == captchaOutput)
            {
                ConfirmationSucceeded.Raise(this);
                this.Close();
            }
            else
            {
                ConfirmationFailed.Raise(this);
                // The typed text stays in the box; only the displayed number changes.
                ResetCaptcha();
            }
        }

        #endregion

        #region Create captcha

        string explanation = "Before further processing, please confirm by writing the 4 digits code you can read below!";
        Random random = new Random((int)DateTime.Now.Ticks);
        
        private void ResetCaptcha()
        {
            // Next excludes its upper bound, so codes run from 1000 to 9998 and always have four
            // digits.
            lbl_CaptchaOutput.Text = random.Next(1000, 9999).ToString();
        }

        #endregion

        private void CaptchaBox_Load(object sender, EventArgs e)
        {
            ResetCaptcha();
        }
    }
}
