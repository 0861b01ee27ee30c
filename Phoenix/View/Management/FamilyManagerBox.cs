using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Helpers;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;
using Phoenix.Contracts;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Management
{
    /// <summary>
    /// Shows all the Memeberships of the forms user
    /// Right Click -> New/Modify/Delete Relation
    /// </summary>
    public partial class FamilyManagerBox : TranslateableForm, IFamilyManagerPresenter
    {
        /// <summary>
        /// C'Tor
        /// </summary>
        public FamilyManagerBox()
        {
            InitializeComponent();

            // The model receives this form as its presenter.
            model = new FamilyModel(this);

            // This subscription is removed in ShutDown or when the form is closed.
            AppContext.DataChanged += AppContext_DataChanged;
            FormClosed += (sender, e) => AppContext.DataChanged -= AppContext_DataChanged;
        }

        #region IFamilyManagerPresenter Member

        /// <summary>
        /// Ocurrs when a member of the users family is doubleclicked
        /// this indicates that the user wishes to open a session for that family member
        /// </summary>
        public event EventHandler<EventArgs<Patient>> PatientLoading;

        /// <summary>
        /// Occures when the form is fully updated
        /// </summary>
        public event EventHandler Refreshed;

        /// <summary>
        /// Ocurrs when the user has requested to delete a relation from his family
        /// </summary>
        public event EventHandler<EventArgs<Relation>> RelationDeleted;

        /// <summary>
        /// Ocurrs when the user wishes to insert a new relation
        /// </summary>
        public event EventHandler<EventArgs<Relation>> RelationInserted;

        /// <summary>
        /// Ocurrs when the user wishes to update a relation
        /// </summary>
        public event EventHandler<EventArgs<Relation>> RelationUpdated;

        /// <summary>
        /// The description of the Manager
        /// </summary>
        public string Description
        {
            // Translated on every read, so the current language is always used.
            get { return Translator.Translate("Family"); }
        }

        /// <summary>
        /// With which icon should the Manager be represented
        /// </summary>
        public IconValue IconValue
        {
            get { return IconValue.Family; }
        }

        /// <summary>
        /// The user whose membershipts are shown on the form
        /// </summary>
        public Patient Patient
        {
            get { return patient; }
            set
            {
                // value.ToString() is used for both texts below, so a null patient throws here.
                patient = value;

                //adjust form title
                Text = Translator.Translate(TITLE, value.ToString());

                //adjust explanation label
                lbl_Explanation.Text = Translator.Translate(EXPLANATION, value.ToString());
            }
        }

        /// <summary>
        /// List of all possible types of the user's relation to others (parent, child, etc...)
        /// </summary>
        public List<RelationType> RelationTypes
        {
            get { return relationTypes; }
            set
            {
                relationTypes = value;
                // Groups are cleared first so that setting the types again does not add a second
                // group with the same key.
                lv_Family.Groups.Clear();
                foreach (RelationType rt in relationTypes)
                {
                    lv_Family.Groups.Add(new ListViewGroup(rt.Title, rt.Title));
                }
            }
        }

        /// <summary>
        /// Forces the manager to refresh the data
        /// </summary>
        public void RefreshData()
        {
            // Nothing is reloaded here; whoever handles Refreshed is expected to reload the data
            // and call RefreshGui.
            Refreshed.Raise(this);
        }

        /// <summary>
        /// Forces the manager to refresh the gui
        /// </summary>
        public void RefreshGui()
        {
            lv_Family.Items.Clear();

            ListViewItem lvi;
            foreach (var relation in Patient.FamilyMembers)
            {
                lvi = new ListViewItem(relation.Member.ToString());
                // Group keys are the relation type titles added in the RelationTypes setter, so
                // RelationTypes must be set before this runs for items to land in their group.
                lvi.Group = lv_Family.Groups[relation.Type.Title];
                // Any Sex value other than "M" gets the female icon; both keys must match the
                // names given to il_Images.
                lvi.ImageKey = relation.Member.Sex == "M" ? "memberM" : "memberF";
                lvi.Tag = relation;


                lv_Family.Items.Add(lvi);
            }
        }

        public void SetError(FamilyFailedOn failure, string errorMessage)
        {
            switch (failure)
            {
                case FamilyFailedOn.RecursiveRelation:
                    MessageBoxes.Exclamation(errorMessage);
                    break;
                default:
                    // Any failure kind other than RecursiveRelation is reported through
                    // Assert.FailsOnEnumeration.
                    Assert.FailsOnEnumeration(failure);
                    break;
            }
        }

        public void ShutDown()
        {
            // Unsubscribe before closing so a later DataChanged does not refresh a form that has
            // been closed.
            AppContext.DataChanged -= AppContext_DataChanged;
            // The Cancel value set by OnClosing is ignored; Close follows regardless.
            OnClosing(new System.ComponentModel.CancelEventArgs());
            Close();
        }

        #endregion IFamilyManagerPresenter Member

        /// <summary>
        /// AppContext has announced that the data has changed
        /// </summary>
        private void AppContext_DataChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// The context menu is being openend
        /// </summary>
        private void cms_Context_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Edit and remove need a selected row; both also start disabled in the designer.
            if (lv_Family.SelectedItems.Count == 0)
            {
                tsmi_Delete.Enabled = false;
                tsmi_Update.Enabled = false;
            }
            else
            {
                tsmi_Delete.Enabled = true;
                tsmi_Update.Enabled = true;
            }
        }

        /// <summary>
        /// Form is beeing loaded
        /// </summary>
        private void FamilyManagerBox_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Item has been selected or doubleclicked
        /// </summary>
        private void lv_Family_ItemActivate(object sender, System.EventArgs e)
        {
            // ItemActivate can arrive with no selected item, so there is nothing to open.
            if (lv_Family.SelectedItems.Count <= 0)
            {
                return;
            }

            // Tag holds the family entry stored in RefreshGui.
            Relation selection = lv_Family.SelectedItems[0].Tag as Relation;
            PatientLoading.Raise(this, new EventArgs<Patient>(selection.Member));
        }

        /// <summary>
        /// announces that a member has been deleted from the
        /// family tree
        /// </summary>
        private void OnRelationDeleted(Relation relation)
        {
            Assert.IsNotNull(relation, "relation");

            RelationDeleted.Raise(this, new EventArgs<Relation>(relation));
        }

        /// <summary>
        /// announces that a new member has been added to the
        /// family tree
        /// </summary>
        private void OnRelationInserted(Relation relation)
        {
            // A relation that fails validation is not announced, but the caller still refreshes
            // afterwards.
            if (model.ValidateData(relation))
            {
                RelationInserted.Raise(this, new EventArgs<Relation>(relation));
            }
        }

        /// <summary>
        /// Announces that the familytree has been modified
        /// </summary>
        private void OnRelationUpdated(Relation relation)
        {
            // As with inserts, only a relation that passes validation is announced.
            if (model.ValidateData(relation))
            {
                RelationUpdated.Raise(this, new EventArgs<Relation>(relation));
            }
        }

        /// <summary>
        /// User has clicked on the add member menu entry
        /// </summary>
        private void tsmi_Add_Click(object sender, EventArgs e)
        {
            IRelationInputPresenter input = GuiManager.Get<IRelationInputPresenter>();

            input.Patient = Patient;

            DialogResult dlg = GuiManager.ShowDialog(input);

            // Cancelling or closing the dialog adds nothing and skips the refresh.
            if (dlg != DialogResult.OK)
            {
                return;
            }

            OnRelationInserted(input.SelectedRelation);

            // Refresh after announcing so the list shows the new relation.
            RefreshData();
        }

        /// <summary>
        /// User has clicked on the remove member menu entry
        /// </summary>
        private void tsmi_Delete_Click(object sender, EventArgs e)
        {
            if (lv_Family.SelectedItems.Count < 0)
            {
                return;
            }

            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete this relation?"));

            // Only an explicit No stops the deletion; any other answer goes ahead.
            if (result == DialogResult.No)
            {
                return;
            }

            OnRelationDeleted(lv_Family.SelectedItems[0].Tag as Relation);

            RefreshData();
        }

        /// <summary>
        /// User has clicked on the modify member menu entry
        /// </summary>
        private void tsmi_Update_Click(object sender, EventArgs e)
        {
            if (lv_Family.SelectedItems.Count < 0)
            {
                return;
            }

            IRelationInputPresenter input = GuiManager.Get<IRelationInputPresenter>();

            input.Patient = patient;
            // The dialog receives the selected relation and returns the edited one in
            // SelectedRelation.
            input.SelectedRelation = lv_Family.SelectedItems[0].Tag as Relation;

            input.Usage = Usage.Update;

            DialogResult dlg = GuiManager.ShowDialog(input);

            if (dlg != DialogResult.OK)
            {
                return;
            }

            OnRelationUpdated(input.SelectedRelation);

            RefreshData();
        }
    }
}
