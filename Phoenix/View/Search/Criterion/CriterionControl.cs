/*
 * Base user control for one search filter row: a checkbox that switches it on, a label with its
 * name, a panel that subclasses fill with their editor, and a slot for an error icon. Subclasses
 * add their editor through AddInCriterionControl and override Value to return the input,
 * ValidateCriterions to check it and report through SetError, and ClearValue to reset it.
 * Unchecking the box disables the panel and clears both the error and the value, so an inactive
 * criterion keeps no stale input or icon. New instances start activated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.View;
using Phoenix.Translation;
using Phoenix.Contracts;
using StructureMap;
using Phoenix.Model.Bll;
using Phoenix.Presenter;
using System.ComponentModel;


namespace Phoenix.View.Search.Criterion
{
    /// <summary>
    /// Represents a filter criterion.
    /// </summary>
    public class CriterionControl : UserControl, ICriterionControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CriterionControl"/> class.
        /// </summary>
        public CriterionControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent; the setter enables the panel directly, and the
            // change of Checked from false to true also raises CheckedChanged.
            this.IsActivated = true;
        }

        #region Properties

        string criterionName;
        /// <summary>
        /// A plain stored string, separate from the label text; nothing in this class reads it.
        /// </summary>
        public string CriterionName { get => criterionName; set => criterionName = value; }

        /// <summary>
        /// Gets or sets the name of the criterion.
        /// </summary>
        [Category("Setup")]
        [Description("Gets or sets the name of the criterion.")]
        public string CriterionText
        {
            get
            {
                return lbl_label.Text;
            }
            set
            {
                lbl_label.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this criterion is activated. 
        /// </summary>
        [Category("Setup")]
        [Description("Gets or sets a value indicating whether this criterion is activated. ")]
        public bool IsActivated
        {
            get
            {
                return chb_checkBox.Checked;
            }
            set
            {
                // The chained assignment sets the panel's Enabled first, then Checked. If Checked
                // actually changes to false, CheckedChanged also clears the error and the value.
                chb_checkBox.Checked = pnl_panel.Enabled = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance have filter options.
        /// </summary>
        public virtual bool IsControl
        {
            get
            {
                return (this == null) ? false : true;
            }
        }

        /// <summary>
        /// Gets or sets the text associated with this control.
        /// </summary>
        public override string Text
        {
            get
            {
                // Text is routed to the label, so setting Text, for example from translation or
                // the designer, changes the visible criterion name.
                return CriterionText;
            }
            set
            {
                CriterionText = value;
            }
        }

        /// <summary>
        /// Gets the value of the criterion.
        /// </summary>
        [Browsable(false)]
        public virtual object Value
        {
            get
            {
                // The base has no editor and returns null; subclasses return their input here.
                return null;
            }
        }

        /// <summary>
        /// Lets subclasses reach the activation checkbox directly.
        /// </summary>
        protected CheckBox CheckBox
        {
            get
            {
                return this.chb_checkBox;
            }
        }

        /// <summary>
        /// The panel that holds the subclass editor; it is disabled while the criterion is
        /// inactive.
        /// </summary>
        protected Panel Panel
        {
            get
            {
                return this.pnl_panel;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Clears the shown error.
        /// </summary>
        public void ClearError()
        {
            // Removes the error from every control this provider tracks.
            ep_error.Clear();
        }

        /// <summary>
        /// Sets the error.
        /// </summary>
        /// <param name="message">The message.</param>
        public void SetError(string message)
        {
            // The error is anchored on the 1-pixel label in the last column, so the icon appears
            // at the row's right edge rather than beside the editor.
            ep_error.SetError(lbl_ErrorProvider, message);
        }

        /// <summary>
        /// Validates the user inputs.
        /// </summary>
        /// <returns><c>True</c> if the inputs are okay; otherwise, <c>false</c>.</returns>
        public virtual bool ValidateCriterions()
        {
            // The base has nothing to check, so it always accepts; subclasses decide validity.
            return true;
        }

        protected void AddInCriterionControl(Control item)
        {
            // Docking to Fill makes the editor take the whole panel cell and resize with the row.
            item.Dock = DockStyle.Fill;
            this.pnl_panel.Controls.Add(item);

        }

        /// <summary>
        /// Clears the value.
        /// </summary>
        protected virtual void ClearValue()
        {
        }

        private void chb_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the panel's enabled state in step with the box on every toggle, including
            // clicks by the user.
            this.pnl_panel.Enabled = chb_checkBox.Checked;
            if (!chb_checkBox.Checked)
            {
                ClearError();
                // The value is cleared after the error, so a deactivated criterion holds neither
                // an icon nor input.
                ClearValue();
            }
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Label lbl_label;
        private ErrorProvider ep_error;
        private TableLayoutPanel tlp_General;
        private Label lbl_ErrorProvider;
        private Panel pnl_panel;
        private CheckBox chb_checkBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four columns: a 20 px checkbox, about 34% for the label, about 66% for the editor panel,
        /// and a 23 px slot for the error icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlp_General = new TableLayoutPanel();
            this.lbl_label = new Label();
            this.chb_checkBox = new CheckBox();
            this.pnl_panel = new Panel();
            this.lbl_ErrorProvider = new Label();
            this.ep_error = new ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            ((ISupportInitialize)(this.ep_error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 4;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.25489F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.74511F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            this.tlp_General.Controls.Add(this.lbl_label, 1, 0);
            this.tlp_General.Controls.Add(this.chb_checkBox, 0, 0);
            this.tlp_General.Controls.Add(this.pnl_panel, 2, 0);
            this.tlp_General.Controls.Add(this.lbl_ErrorProvider, 3, 0);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 1;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_General.Size = new Size(444, 23);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_label
            // 
            this.lbl_label.Dock = DockStyle.Fill;
            this.lbl_label.Location = new Point(23, 0);
            this.lbl_label.Name = "lbl_label";
            this.lbl_label.Size = new Size(131, 23);
            this.lbl_label.TabIndex = 0;
            this.lbl_label.Text = "Criterion:";
            this.lbl_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chb_checkBox
            // 
            this.chb_checkBox.Dock = DockStyle.Fill;
            this.chb_checkBox.Location = new Point(3, 3);
            this.chb_checkBox.Name = "chb_checkBox";
            this.chb_checkBox.Size = new Size(14, 17);
            this.chb_checkBox.TabIndex = 1;
            this.chb_checkBox.UseVisualStyleBackColor = true;
            this.chb_checkBox.CheckedChanged += new EventHandler(this.chb_checkBox_CheckedChanged);
            // 
            // pnl_panel
            // 
            this.pnl_panel.Dock = DockStyle.Fill;
            this.pnl_panel.Location = new Point(157, 0);
            this.pnl_panel.Margin = new Padding(0);
            this.pnl_panel.Name = "pnl_panel";
            this.pnl_panel.Size = new Size(263, 23);
            this.pnl_panel.TabIndex = 2;
            // 
            // lbl_ErrorProvider
            // 
            this.lbl_ErrorProvider.Location = new Point(423, 0);
            this.lbl_ErrorProvider.Name = "lbl_ErrorProvider";
            this.lbl_ErrorProvider.Size = new Size(1, 20);
            this.lbl_ErrorProvider.TabIndex = 3;
            // 
            // ep_error
            // 
            this.ep_error.ContainerControl = this;
            // 
            // CriterionControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.tlp_General);
            this.MinimumSize = new Size(258, 23);
            this.Name = "CriterionControl";
            this.Size = new Size(444, 23);
            this.tlp_General.ResumeLayout(false);
            ((ISupportInitialize)(this.ep_error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
