/*
 * Collects a password typed twice into two masked text boxes and hands it out through Password
 * once the dialog closes with OK. Both boxes raise the same TextChanged handler, which
 * re-evaluates IsConfirmed and enables or disables OK. The OK click tests the same condition again
 * before setting the result. Cancel closes with Cancel through the button's DialogResult and the
 * form's CancelButton.
 */
using System;
using System.Windows.Forms;
using Phoenix.Translation;
using TranslateableForm = Phoenix.Helpers.Winforms.TranslateableForm;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Dialog asking a password twice; it can only be accepted when both entries are equal and not
    /// empty.
    /// </summary>
    public class PasswordForm : TranslateableForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordForm"/> class.
        /// </summary>
        public PasswordForm()
        {
            // InitializeComponent creates btn_OK and both text boxes, so it must run before
            // RefreshOkButton reads and sets them.
            InitializeComponent();
            TranslateForm();
            Logger = log4net.LogManager.GetLogger(typeof(PasswordForm));

            // Nothing is typed yet, so the dialog starts with OK disabled.
            RefreshOkButton();
        }

        /// <summary>
        /// Gets the password typed in the dialog; only meaningful when it returned OK.
        /// </summary>
        public string Password
        {
            get { return tb_Password.Text; }
        }

        /// <summary>
        /// True when both entries are equal and not empty.
        /// </summary>
        private bool IsConfirmed
        {
            // The length check rejects two empty entries, which would otherwise compare equal.
            // String == is ordinal and case-sensitive: "abc" and "abc" give true, while "abc" and
            // "abC" give false.
            get { return tb_Password.Text.Length > 0 && tb_Password.Text == tb_Confirmation.Text; }
        }

        private void RefreshOkButton()
        {
            btn_OK.Enabled = IsConfirmed;
        }

        /// <summary>
        /// Wired to both text boxes, so an edit in either one re-evaluates the match. Typing the
        /// last matching character into the confirmation enables OK at once.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            RefreshOkButton();
        }

        /// <summary>
        /// Checked again here because Enter reaches the accept button even when it is disabled on
        /// some platforms.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (!IsConfirmed)
            {
                return;
            }

            // btn_OK has no DialogResult of its own, so this line is the only way the dialog ends
            // with OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This form's InitializeComponent never assigns components, so here it stays null and
            // only the base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.tb_Password = new System.Windows.Forms.TextBox();
            this.lbl_Confirmation = new System.Windows.Forms.Label();
            this.tb_Confirmation = new System.Windows.Forms.TextBox();
            this.tlp_Buttons = new System.Windows.Forms.TableLayoutPanel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.tlp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.lbl_Password, 0, 0);
            this.tlp_General.Controls.Add(this.tb_Password, 1, 0);
            this.tlp_General.Controls.Add(this.lbl_Confirmation, 0, 1);
            this.tlp_General.Controls.Add(this.tb_Confirmation, 1, 1);
            this.tlp_General.Controls.Add(this.tlp_Buttons, 0, 2);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(300, 90);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Password
            // 
            this.lbl_Password.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.TabIndex = 0;
            this.lbl_Password.Text = "Password:";
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Password
            // 
            this.tb_Password.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.TabIndex = 1;
            this.tb_Password.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // lbl_Confirmation
            // 
            this.lbl_Confirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Confirmation.Name = "lbl_Confirmation";
            this.lbl_Confirmation.TabIndex = 2;
            this.lbl_Confirmation.Text = "Confirmation:";
            this.lbl_Confirmation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Confirmation
            // 
            this.tb_Confirmation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Confirmation.Name = "tb_Confirmation";
            this.tb_Confirmation.PasswordChar = '*';
            this.tb_Confirmation.TabIndex = 3;
            this.tb_Confirmation.TextChanged += new System.EventHandler(this.tb_TextChanged);
            // 
            // tlp_Buttons
            // 
            this.tlp_Buttons.ColumnCount = 2;
            this.tlp_General.SetColumnSpan(this.tlp_Buttons, 2);
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Buttons.Controls.Add(this.btn_OK, 0, 0);
            this.tlp_Buttons.Controls.Add(this.btn_Cancel, 1, 0);
            this.tlp_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Buttons.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Buttons.Name = "tlp_Buttons";
            this.tlp_Buttons.RowCount = 1;
            this.tlp_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Buttons.TabIndex = 4;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(300, 90);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set password";
            this.tlp_Buttons.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.TextBox tb_Password;
        private System.Windows.Forms.Label lbl_Confirmation;
        private System.Windows.Forms.TextBox tb_Confirmation;
        private System.Windows.Forms.TableLayoutPanel tlp_Buttons;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
