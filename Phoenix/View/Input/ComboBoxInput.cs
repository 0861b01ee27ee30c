using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using TranslateableForm = Phoenix.Helpers.Winforms.TranslateableForm;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Dialog with a drop-down listing every value of an enumeration, shown by its translated
    /// Description (its name when it has none).
    /// </summary>
    public class ComboBoxInput : TranslateableForm
    {
        /// <summary>
        /// The values in the order of the drop-down entries, so an entry's index gives its value.
        /// </summary>
        private readonly List<Enum> values = new List<Enum>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ComboBoxInput"/> class listing the values
        /// of the type of <paramref name="value"/>, with <paramref name="value"/> selected.
        /// </summary>
        /// <param name="value">The value selected when the dialog opens.</param>
        public ComboBoxInput(Enum value)
        {
            Assert.IsNotNull(value, "value");

            InitializeComponent();
            TranslateForm();
            Logger = log4net.LogManager.GetLogger(typeof(ComboBoxInput));

            foreach (KeyValuePair<Enum, string> pair in EnumHelper.GetDescriptions(value.GetType()))
            {
                values.Add(pair.Key);
                cb_Value.Items.Add(Translator.Translate(pair.Value));
            }

            cb_Value.SelectedIndex = values.IndexOf(value);
        }

        /// <summary>
        /// Gets the chosen value, of the same enumeration as the one given to the constructor;
        /// null when nothing is selected.
        /// </summary>
        public object SelectedItem
        {
            get { return cb_Value.SelectedIndex < 0 ? null : values[cb_Value.SelectedIndex]; }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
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
            this.cb_Value = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.cb_Value, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Size = new System.Drawing.Size(284, 60);
            this.tlp_General.TabIndex = 0;
            // 
            // cb_Value
            // 
            this.tlp_General.SetColumnSpan(this.cb_Value, 2);
            this.cb_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Value.FormattingEnabled = true;
            this.cb_Value.Name = "cb_Value";
            this.cb_Value.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // ComboBoxInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 60);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComboBoxInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Choose a value...";
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ComboBox cb_Value;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
