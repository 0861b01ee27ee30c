/*
 * Lets the user build, change or review one family relation of a patient: the other member comes
 * from the patient searcher and the type from a drop-down. RelationModel receives this form as its
 * presenter. It refreshes data when the form loads, validates on OK and reports failures back
 * through SetError and ClearError. The member picked on screen is kept in a separate field and
 * written into the relation, together with the selected type, only while OK is being handled. If
 * validation refuses the values, the relation's former values are restored. If it accepts them,
 * the relation gets its upside-down counterpart and the dialog closes with OK. Usage decides which
 * controls can be edited and what the OK button says.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Interfaces.Searcher;
using Phoenix.Translation;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Dialog building a family relation of <see cref="Patient"/>: the other member is chosen with
    /// the patient searcher and the relation type in a drop-down. It only validates through
    /// <see cref="RelationModel"/>; the caller stores <see cref="SelectedRelation"/> when the dialog
    /// returns OK.
    /// </summary>
    public class RelationInput : TranslateableForm, IRelationInputPresenter
    {
        #region Private fields

        private Patient patient;
        /// <summary>
        /// Never null, because the Relations setter replaces null with an empty list.
        /// </summary>
        private List<RelationType> relations = new List<RelationType>();
        /// <summary>
        /// Replaced by every SelectedRelation set, including the one Usage.Insert makes. The
        /// Relations setter selects this relation's type again.
        /// </summary>
        private Relation relation = new Relation();
        /// <summary>
        /// Member shown on screen; written into the relation only when OK is accepted.
        /// </summary>
        private Patient member;
        /// <summary>
        /// btn_OK_Click reads this to skip validation in Display mode.
        /// </summary>
        private Usage usage;
        private RelationModel model;

        #endregion

        #region Ctor

        /// <summary>
        /// The model is built before Usage is set, and Usage.Insert gives the dialog a new relation.
        /// </summary>
        public RelationInput()
        {
            InitializeComponent();
            TranslateForm();
            Logger = log4net.LogManager.GetLogger(typeof(RelationInput));

            model = new RelationModel(this);
            // Usage.Insert goes through the SelectedRelation setter. The drop-down has no items
            // yet, so SelectType ends at index -1 and the member label shows the placeholder.
            Usage = Usage.Insert;
        }

        #endregion

        #region IRelationInputPresenter members

        /// <summary>
        /// The patient the relation belongs to; it is the member of the upside down relation.
        /// </summary>
        public Patient Patient
        {
            get { return patient; }
            set
            {
                patient = value;
                // "{0}" is filled with the patient's ToString. A null patient gets the plain
                // title.
                Text = value == null
                    ? Translator.Translate("Family relation")
                    : Translator.Translate("Family relation of {0}", value.ToString());
            }
        }

        /// <summary>
        /// The relation types offered in the drop-down; the type of the relation stays selected.
        /// </summary>
        public List<RelationType> Relations
        {
            get { return relations; }
            set
            {
                relations = value ?? new List<RelationType>();

                // BeginUpdate and EndUpdate stop the drop-down from repainting while the items are
                // added one by one.
                cb_Type.BeginUpdate();
                cb_Type.Items.Clear();
                foreach (RelationType type in relations)
                {
                    cb_Type.Items.Add(type);
                }
                cb_Type.EndUpdate();

                // Clearing Items drops the selection, so the current relation's type is selected
                // again. It matches by ID when the new list holds other instances.
                SelectType(relation.Type);
            }
        }

        /// <summary>
        /// Setting shows the member and the type of the given relation; after an accepted OK it
        /// holds the member and the type chosen on screen.
        /// </summary>
        public Relation SelectedRelation
        {
            get { return relation; }
            set
            {
                Assert.IsNotNull(value, "value");

                relation = value;
                // The member field mirrors the relation here, so screen and relation agree until
                // the user picks another member.
                member = value.Member;
                ShowMember();
                SelectType(value.Type);
            }
        }

        /// <summary>
        /// Insert starts a new relation. Update keeps the given relation and lets only its type be
        /// changed, because the upside down relation is held by the member.
        /// </summary>
        public Usage Usage
        {
            get { return usage; }
            set
            {
                usage = value;

                // Display and Delete lock both controls, Insert unlocks both, and Update unlocks
                // only the type.
                switch (value)
                {
                    case Usage.Display:
                        btn_OK.Text = Translator.Translate("OK");
                        cb_Type.Enabled = btn_ChooseMember.Enabled = false;
                        break;
                    case Usage.Insert:
                        // This replaces any relation given earlier, so a caller that sets
                        // SelectedRelation before Usage = Insert loses it. Update, Display and
                        // Delete keep the current relation.
                        SelectedRelation = new Relation();
                        btn_OK.Text = Translator.Translate("Insert");
                        cb_Type.Enabled = btn_ChooseMember.Enabled = true;
                        break;
                    case Usage.Update:
                        btn_OK.Text = Translator.Translate("Update");
                        cb_Type.Enabled = true;
                        btn_ChooseMember.Enabled = false;
                        break;
                    case Usage.Delete:
                        btn_OK.Text = Translator.Translate("Delete");
                        cb_Type.Enabled = btn_ChooseMember.Enabled = false;
                        break;
                    default:
                        // Any value outside the four cases is passed to Assert.FailsOnEnumeration.
                        Assert.FailsOnEnumeration(value);
                        break;
                }
            }
        }

        public void ClearError()
        {
            ep_Error.Clear();
        }

        public void SetError(RelationFailedOn failure, string message)
        {
            // Each failure is shown beside the control that can fix it: NoParent at the member
            // chooser, NoRelationType at the drop-down.
            switch (failure)
            {
                case RelationFailedOn.NoParent:
                    ep_Error.SetError(btn_ChooseMember, message);
                    break;
                case RelationFailedOn.NoRelationType:
                    ep_Error.SetError(cb_Type, message);
                    break;
                default:
                    Assert.FailsOnEnumeration(failure);
                    break;
            }
        }

        #endregion

        #region Helper methods

        private void ShowMember()
        {
            lbl_MemberValue.Text = member == null
                ? Translator.Translate("No member chosen")
                : member.ToString();
        }

        /// <summary>
        /// Selects the given type in the drop-down, by reference or else by ID; nothing when it is
        /// not listed.
        /// </summary>
        private void SelectType(RelationType type)
        {
            // SelectedIndex -1 leaves the drop-down with nothing selected, which is what a null or
            // unlisted type gets.
            int index = -1;

            if (type != null)
            {
                index = cb_Type.Items.IndexOf(type);
                // The loop runs only when IndexOf found nothing, and it stops at the first ID
                // match. Empty types skip it entirely. Example: the list holds a freshly loaded
                // type with ID 3, and the relation holds another instance with ID 3. IndexOf gives
                // -1, the loop finds the match at i, and that item is selected.
                for (int i = 0; index < 0 && !type.IsEmpty && i < cb_Type.Items.Count; i++)
                {
                    if (((RelationType)cb_Type.Items[i]).ID == type.ID)
                    {
                        index = i;
                    }
                }
            }

            cb_Type.SelectedIndex = index;
        }

        /// <summary>
        /// Gives the relation its upside down, the same link seen from the member, as
        /// Patient.AddParent builds it; the family model checks both ends before storing.
        /// </summary>
        private void LinkUpsideDown()
        {
            // Built only once, with each relation pointing back to the other. In Update the
            // existing counterpart is kept and only its type is refreshed below.
            if (relation.UpsideDown == null)
            {
                relation.UpsideDown = new Relation { Member = Patient, UpsideDown = relation };
            }

            // The counterpart takes the type's own UpsideDown when one exists, else the same type.
            // So a type with no reverse, such as a symmetric one, maps to itself. This runs only
            // after ValidateData has accepted the relation.
            relation.UpsideDown.Type = relation.Type.UpsideDown ?? relation.Type;
        }

        #endregion

        #region Event handlers

        private void RelationInput_Load(object sender, EventArgs e)
        {
            // Runs once, when the form is first shown, after the caller's property sets.
            model.RefreshData();
        }

        private void btn_ChooseMember_Click(object sender, EventArgs e)
        {
            IPatientSearcher searcher = GuiManager.Get<IPatientSearcher>();

            // A cancelled search, or a selection that is not a Patient, leaves the current member
            // untouched.
            if (GuiManager.ShowDialog(searcher) != DialogResult.OK)
            {
                return;
            }

            Patient chosen = searcher.SelectedItem as Patient;

            if (chosen == null)
            {
                return;
            }

            member = chosen;
            ShowMember();
            // An empty message removes the error icon from the member chooser once a member has
            // been picked.
            ep_Error.SetError(btn_ChooseMember, string.Empty);
        }

        /// <summary>
        /// The screen values are written into the relation for the model to check; when they are
        /// refused the relation gets its former member and type back and the dialog stays open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Display mode closes without validating and leaves the relation unchanged.
            if (Usage == Usage.Display)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // Old markers are cleared so that only the failures of this attempt are shown.
            ClearError();

            // Saved so that a refused attempt leaves the relation exactly as the caller gave it.
            Patient previousMember = relation.Member;
            RelationType previousType = relation.Type;

            relation.Member = member;
            // The as cast gives null when no item is selected.
            relation.Type = cb_Type.SelectedItem as RelationType;

            if (!model.ValidateData())
            {
                relation.Member = previousMember;
                relation.Type = previousType;
                return;
            }

            // Reached only after validation has accepted the member and type now in the relation.
            LinkUpsideDown();

            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The ErrorProvider was created with this container, so disposing components also
            // releases ep_Error.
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
            this.components = new System.ComponentModel.Container();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_Data = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.lbl_Member = new System.Windows.Forms.Label();
            this.lbl_MemberValue = new System.Windows.Forms.Label();
            this.btn_ChooseMember = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.tlp_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.tlp_Data, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.Size = new System.Drawing.Size(416, 100);
            this.tlp_General.TabIndex = 0;
            // 
            // tlp_Data
            // 
            this.tlp_Data.ColumnCount = 4;
            this.tlp_General.SetColumnSpan(this.tlp_Data, 2);
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Data.Controls.Add(this.lbl_Type, 0, 0);
            this.tlp_Data.Controls.Add(this.cb_Type, 1, 0);
            this.tlp_Data.Controls.Add(this.lbl_Member, 0, 1);
            this.tlp_Data.Controls.Add(this.lbl_MemberValue, 1, 1);
            this.tlp_Data.Controls.Add(this.btn_ChooseMember, 2, 1);
            this.tlp_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Data.Name = "tlp_Data";
            this.tlp_Data.RowCount = 3;
            this.tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Data.TabIndex = 0;
            // 
            // lbl_Type
            // 
            this.lbl_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.TabIndex = 0;
            this.lbl_Type.Text = "Relation:";
            this.lbl_Type.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_Type
            // 
            this.tlp_Data.SetColumnSpan(this.cb_Type, 2);
            this.cb_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.FormattingEnabled = true;
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.TabIndex = 1;
            // 
            // lbl_Member
            // 
            this.lbl_Member.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Member.Name = "lbl_Member";
            this.lbl_Member.TabIndex = 2;
            this.lbl_Member.Text = "Member:";
            this.lbl_Member.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_MemberValue
            // 
            this.lbl_MemberValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MemberValue.Name = "lbl_MemberValue";
            this.lbl_MemberValue.TabIndex = 3;
            this.lbl_MemberValue.Text = "No member chosen";
            this.lbl_MemberValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ChooseMember
            // 
            this.btn_ChooseMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ChooseMember.Name = "btn_ChooseMember";
            this.btn_ChooseMember.TabIndex = 4;
            this.btn_ChooseMember.Text = "Choose...";
            this.btn_ChooseMember.UseVisualStyleBackColor = true;
            this.btn_ChooseMember.Click += new System.EventHandler(this.btn_ChooseMember_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "Insert";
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
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // RelationInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(416, 100);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RelationInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Family relation";
            this.Load += new System.EventHandler(this.RelationInput_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_Data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.TableLayoutPanel tlp_Data;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.Label lbl_Member;
        private System.Windows.Forms.Label lbl_MemberValue;
        private System.Windows.Forms.Button btn_ChooseMember;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
