/*
 * A dialog that edits a Reputation through an embedded ReputationManagerControl and reports the
 * outcome as one of three events, chosen by Usage. A ReputationManager presenter is built around
 * this view in the constructor. When Add is clicked, the presenter validates the data; on failure
 * the user is warned and the dialog stays open, and SetError is the entry point for marking the
 * title field. On success, the current ItemToManage is wrapped in event args and raised as
 * Inserted, Updated or Deleted, and then the form closes. Callers set Usage and ItemToManage
 * before showing the dialog and subscribe to the events they need.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Management.Controls;
using Phoenix.Presenter.Managers;
using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;
using Phoenix.View.Management.Controls;

namespace Phoenix.View.Management
{
    /// <summary>
    /// Represents the manager box for a reputation.
    /// </summary>
    public class ReputationManagerBox : TranslateableForm, IReputationManager
    {
        /// <summary>
        /// Built once, with this form as its view; btn_Add_Click asks it to validate.
        /// </summary>
        private ReputationManager presenter;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReputationManagerBox"/> class.
        /// </summary>
        public ReputationManagerBox()
        {
            InitializeComponent();
            this.TranslateForm();

            // Created after InitializeComponent, so the presenter is handed a view whose controls
            // already exist.
            this.presenter = new ReputationManager(this);
            // Defaults to Insert; a caller that updates or deletes must change Usage before Add is
            // clicked, or Inserted is raised instead.
            this.Usage = Usage.Insert;
        }
        /// <summary>
        /// Gets or sets the item to manage.
        /// </summary>
        /// <value>The item to manage.</value>
        public Reputation ItemToManage
        {
            get
            {
                // The item is held only by the embedded control; this form keeps no copy of its
                // own.
                return rm_Reputation.ItemToManage;
            }
            set
            {
                rm_Reputation.ItemToManage = value;

            }
        }

        // IReputationManager Members
        /// <summary>
        /// Occurs when [deleted].
        /// </summary>
        public event EventHandler<EventArgs<Reputation>> Deleted;
        /// <summary>
        ///  Occurs when [inserted].
        /// </summary>
        public event EventHandler<EventArgs<Reputation>> Inserted;
        /// <summary>
        /// Occurs when [updated].
        /// </summary>
        public event EventHandler<EventArgs<Reputation>> Updated;

        /// <summary>
        /// Backing field for Usage; it is read only when Add is clicked, to pick which event to
        /// raise.
        /// </summary>
        Usage usage;
        public Usage Usage { get => usage; set => usage = value; }

        /// <summary>
        /// Sets the error.
        /// </summary>
        /// <param name="fail">The fail.</param>
        /// <param name="message">The message.</param>
        public void SetError(ReputationFailedOn fail, string message)
        {
            // Only EmptyTitle maps to a field on the control; any other value goes to
            // Contract.FailedOnEnumeration.
            switch (fail)
            {
                case ReputationFailedOn.EmptyTitle:
                    rm_Reputation.SetEmptyNameError(message);
                    break;
                default:
                    Contract.FailedOnEnumeration(fail);
                    break;
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Add control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Validation comes first; returning here leaves the dialog open with the entered
            // values, so the user can correct them.
            if (!presenter.ValidateData())
            {
                PredifinedMsgBoxes.WarnInvalidValues();
                return;
            }


            // Every branch receives the same args, carrying the item as the control holds it at
            // the moment of the click.
            EventArgs<Reputation> eventArgs = new EventArgs<Reputation>(this.ItemToManage);
            switch (this.Usage)
            {
                case Usage.Insert:
                   Inserted.Raise(this, eventArgs);
                    break;
                case Usage.Update:
                    Updated.Raise(this, eventArgs);
                    break;
                case Usage.Delete:
                    Deleted.Raise(this, eventArgs);
                    break;
                default:
                    Contract.FailedOnEnumeration(this.Usage);
                    break;
            }
            // Handlers run before Close; this handler sets no DialogResult, so callers learn the
            // outcome through the events.
            this.Close();
        }

        /// <summary>
        /// Handles the Load event of the ReputationManagerBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ReputationManagerBox_Load(object sender, EventArgs e)
        {
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ReputationManagerControl rm_Reputation;
        private TableLayoutPanel tlp_General;
        private Button btn_Add;
        private Button btn_Cancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer seeds the control with an empty Reputation (Title and Remark set to "") in
        /// Insert mode. Row 1 is a fixed 29 px high for the buttons, and row 0 takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Reputation reputation = new Reputation();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReputationManagerBox));
            this.rm_Reputation = new ReputationManagerControl();
            this.tlp_General = new TableLayoutPanel();
            this.btn_Add = new Button();
            this.btn_Cancel = new Button();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // rm_Reputation
            // 
            this.tlp_General.SetColumnSpan(this.rm_Reputation, 2);
            this.rm_Reputation.Dock = DockStyle.Fill;
            reputation.Remark = "";
            reputation.Title = "";
            this.rm_Reputation.ItemToManage = reputation;
            this.rm_Reputation.Location = new Point(3, 3);
            this.rm_Reputation.Name = "rm_Reputation";
            this.rm_Reputation.Size = new Size(430, 140);
            this.rm_Reputation.TabIndex = 0;
            this.rm_Reputation.Usage = Usage.Insert;
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.rm_Reputation, 0, 0);
            this.tlp_General.Controls.Add(this.btn_Add, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Margin = new Padding(0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tlp_General.Size = new Size(436, 175);
            this.tlp_General.TabIndex = 1;
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = DockStyle.Fill;
            this.btn_Add.Location = new Point(3, 149);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(212, 23);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.Location = new Point(221, 149);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(212, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // ReputationManagerBox
            // 
            this.AcceptButton = this.btn_Add;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(436, 175);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReputationManagerBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add reputation...";
            this.Load += new EventHandler(this.ReputationManagerBox_Load);
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
