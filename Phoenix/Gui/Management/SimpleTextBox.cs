/*
 * A small fixed dialog that collects one line of text: the caller shows it modally, checks
 * DialogResult to tell OK from Cancel, and then reads Value. OK is also the Accept button, so
 * Enter behaves like clicking it. Cancel closes through its own DialogResult and the form's
 * CancelButton, so Escape or a click ends the dialog without any handler here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Phoenix.Helpers.Winforms;
using Phoenix.View;
using Phoenix.View.Helpers;

namespace Phoenix.Gui.Management
{
    /// <summary>
    /// Represents a text box where the user can enter a specific value.
    /// </summary>
    public class SimpleTextBox : TranslateableForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleTextBox"/> class.
        /// </summary>
        public SimpleTextBox()
        {
            // The controls must exist before TranslateForm runs over the form, so this call comes
            // first.
            InitializeComponent();

            this.TranslateForm();

            Logger = LogManager.GetLogger(typeof(SimpleTextBox));
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string Value
        {
            get 
            {
                // Read live from the text box; with ShowDialog, Close hides rather than disposes
                // the form, so the caller can still read this after the dialog returns.
                return tb_Value.Text;
            }
        }

        #region Events

        /// <summary>
        /// Handles the Click event of the btn_OK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that ShowDialog hands OK back to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Handles the Load event of the SimpleTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SimpleTextBox_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlp_General;
        private Button btn_OK;
        private Button btn_Cancel;
        private TextBox tb_Value;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two-by-two grid: the text box spans both columns of row 0, and OK and Cancel split row
        /// 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp_General = new TableLayoutPanel();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.tb_Value = new TextBox();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Controls.Add(this.tb_Value, 0, 0);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_General.Size = new Size(284, 55);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.Location = new Point(3, 30);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(136, 22);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.Location = new Point(145, 30);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(136, 22);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // tb_Value
            // 
            this.tlp_General.SetColumnSpan(this.tb_Value, 2);
            this.tb_Value.Dock = DockStyle.Fill;
            this.tb_Value.Location = new Point(3, 3);
            this.tb_Value.Name = "tb_Value";
            this.tb_Value.Size = new Size(278, 20);
            this.tb_Value.TabIndex = 2;
            // 
            // SimpleTextBox
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(284, 55);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SimpleTextBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enter value...";
            this.Load += new EventHandler(this.SimpleTextBox_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
