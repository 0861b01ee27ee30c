using System;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using TranslateableForm=Phoenix.Helpers.Winforms.TranslateableForm;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Form that displays a textbox to enter a simple single text line value and an OK button.
    /// </summary>
    public class TextBoxInput : TranslateableForm
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxInput"/> class.
		/// Translates the form and sets a defualt logger.
		/// </summary>
		public TextBoxInput()
		{
			// Translation runs after InitializeComponent, so the controls and designer texts
			// already exist when TranslateForm is called.
			InitializeComponent();
			TranslateForm();
			// log4net names the logger after the type, so entries from this form share one logger
			// name.
			Logger = log4net.LogManager.GetLogger(typeof(TextBoxInput));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxInput"/> class.
		/// Sets the form title to a specific value.
		/// </summary>
		/// <param name="title">Form title to be set.</param>
		public TextBoxInput(string title) : this()
        {
            // This runs after the default constructor, including TranslateForm. The given title
            // therefore replaces the designer or translated title and is not translated again.
            Text = title;
        }

		/// <summary>
		/// Gets or sets the text of the internal <see cref="TextBoxInput.tb_Value"/>.
		/// </summary>
		public string Value
		{
			// Setting Value before ShowDialog prefills the text box. It is read after the dialog
			// returns OK.
			get { return tb_Value.Text; }
			set { tb_Value.Text = value; }
		}

        /// <summary>
        /// Handles the Click event of the btn_OK control.
        /// Closes the form and returns an DialogResult of OK.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The result is set before Close, and a modal close only falls back to Cancel when no
            // result is set, so the caller sees OK. Enter also ends up here because btn_OK is the
            // AcceptButton.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles the Load event of the SimpleTextBox control.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event Arguments.</param>
        private void TextBoxInput_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tb_Value = new System.Windows.Forms.TextBox();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Controls.Add(this.tb_Value, 0, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Size = new System.Drawing.Size(284, 55);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 30);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(136, 22);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(145, 30);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(136, 22);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // tb_Value
            // 
            this.tlp_General.SetColumnSpan(this.tb_Value, 2);
            this.tb_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Value.Location = new System.Drawing.Point(3, 3);
            this.tb_Value.Name = "tb_Value";
            this.tb_Value.Size = new System.Drawing.Size(278, 20);
            this.tb_Value.TabIndex = 2;
            // 
            // TextBoxInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 55);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TextBoxInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter value...";
            this.Load += new System.EventHandler(this.TextBoxInput_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TextBox tb_Value;
    }
}
