/*
 * Windows Forms window for maintaining ten reference lists (reputations, insurances, practices,
 * doctors, doctor types, relation types, drugs, drug types, pathologies and pathology types), each
 * in its own tab with a list view. Data comes in through the list properties, whose setters
 * rebuild the matching list view on the UI thread and store each domain object in its item's Tag.
 * Entering a tab raises Refreshed with that tab's entity type, so whoever listens can reload the
 * list. The toolbar, the context menu and double-clicks all lead to one Open*Form method per type.
 * That method shows an input dialog obtained from GuiManager for insert, update or delete. When
 * that dialog ends with OK, Refreshed is raised again for the same type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Administration;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.View.Administration
{
    /// <summary>
    /// The form is also the IAdministrationPresenter handed to AdministrationModel. Its list
    /// properties push data into the list views, and Refreshed tells listeners which entity type to
    /// reload.
    /// </summary>
    public class AdministrationBox : TranslateableForm, IAdministrationPresenter
    {

        #region Constructors (1) 

        /// <summary>
        /// InitializeComponent runs first so that every list view and tab page exists before the
        /// model receives this form. Any list the model assigns from its own constructor can then
        /// be drawn at once.
        /// </summary>
        public AdministrationBox()
        {
            InitializeComponent();
            // The model is kept in the presenter field, which holds a reference to it for the
            // form's lifetime.
            presenter =
                new AdministrationModel(this);
        }

        #endregion Constructors 
        #region Properties (11) 

        /// <summary>
        /// The setter stores the list and then rebuilds lv_Doctor from it. The getter returns the
        /// last assigned list, not the list view contents. The value must be non-null, because the
        /// refresh enumerates it.
        /// </summary>
        public IList<Doctor> Doctors
        {
            get { return doctors; }
            set
            {
                doctors = value;
                RefreshDoctor(value);
            }
        }

        /// <summary>
        /// Same pattern as Doctors: store, then rebuild lv_DoctorType, where each item shows its
        /// Title.
        /// </summary>
        public IList<DoctorType> DoctorTypes
        {
            get { return doctorTypes; }
            set
            {
                doctorTypes = value;
                RefreshDoctorType(value);
            }
        }

        /// <summary>
        /// The drug list view is the field named lv_Drugs (plural), unlike the other list views.
        /// </summary>
        public IList<Drug> Drugs
        {
            get { return drugs; }
            set
            {
                drugs = value;
                RefreshDrug(value);
            }
        }

        public IList<DrugType> DrugTypes
        {
            get { return drugTypes; }
            set
            {
                drugTypes = value;
                RefreshDrugType(value);
            }
        }

        /// <summary>
        /// Rebuilds lv_Insurance, showing each insurance's Title.
        /// </summary>
        public IList<Insurance> Insurances
        {
            get { return insurances; }
            set
            {
                insurances = value;
                RefreshInsurance(value);
            }
        }

        public Object ItemToManage { get; set; }

        /// <summary>
        /// Rebuilds lv_Pathology; the backing field is named pathologies.
        /// </summary>
        public IList<Pathology> Pathologies
        {
            get { return pathologies; }
            set
            {
                pathologies = value;
                RefreshPathology(value);
            }
        }

        public IList<PathologyType> PathologyTypes
        {
            get { return pathologyTypes; }
            set
            {
                pathologyTypes = value;
                RefreshPathologyType(value);
            }
        }

        /// <summary>
        /// Rebuilds lv_Practice, showing each practice's Title.
        /// </summary>
        public IList<Practice> Practices
        {
            get { return practices; }
            set
            {
                practices = value;
                RefreshPractice(value);
            }
        }

        public IList<RelationType> RelationTypes
        {
            get { return relationTypes; }
            set
            {
                relationTypes = value;
                RefreshRelationType(value);
            }
        }

        /// <summary>
        /// Rebuilds lv_Reputation. Reputations is the first tab, so its list is the one visible
        /// when the form opens.
        /// </summary>
        public IList<Reputation> Reputations
        {
            get { return reputations; }
            set
            {
                reputations = value;
                RefreshReputation(value);
            }
        }

        #endregion Properties 
        #region Events (2) 

        /// <summary>
        /// Carries a RefreshEventArgs naming a domain type. It is raised when a tab is entered, and
        /// after any input dialog closes with OK.
        /// </summary>
        public event EventHandler<RefreshEventArgs> Refreshed;

        /// <summary>
        /// All ten list views share this double-click handler, wired in InitializeComponent. The
        /// sender tells which list was clicked, and the Update form opens only when that list has a
        /// selection. A double-click that leaves nothing selected does nothing, with no warning,
        /// unlike the Edit button.
        /// </summary>
        private void lv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender == lv_Reputation && lv_Reputation.SelectedItems.Count != 0)
            {
                OpenReputationForm(Usage.Update);
            }
            if (sender == lv_Doctor && lv_Doctor.SelectedItems.Count != 0)
            {
                OpenDoctorForm(Usage.Update);
            }
            if (sender == lv_DoctorType && lv_DoctorType.SelectedItems.Count != 0)
            {
                OpenDoctorTypeForm(Usage.Update);
            }
            if (sender == lv_Drugs && lv_Drugs.SelectedItems.Count != 0)
            {
                OpenDrugForm(Usage.Update);
            }
            if (sender == lv_DrugType && lv_DrugType.SelectedItems.Count != 0)
            {
                OpenDrugTypeForm(Usage.Update);
            }
            if (sender == lv_Insurance && lv_Insurance.SelectedItems.Count != 0)
            {
                OpenInsuranceForm(Usage.Update);
            }
            if (sender == lv_Pathology && lv_Pathology.SelectedItems.Count != 0)
            {
                OpenPathologyForm(Usage.Update);
            }
            if (sender == lv_PathologyType && lv_PathologyType.SelectedItems.Count != 0)
            {
                OpenPathologyTypeForm(Usage.Update);
            }
            if (sender == lv_Practice && lv_Practice.SelectedItems.Count != 0)
            {
                OpenPracticeForm(Usage.Update);
            }
            if (sender == lv_RelationType && lv_RelationType.SelectedItems.Count != 0)
            {
                OpenRelationTypeForm(Usage.Update);
            }
        }

        #endregion Events 
        #region Methods (25) 

        // Private Methods (25) 

        private void OpenDoctorForm(Usage usage)
        {
            // The presenter comes from GuiManager and is given the requested Usage. For Update or
            // Delete, the first selected item's Tag, the Doctor stored by RefreshDoctor, becomes
            // ItemToManage. With no selection, a warning is shown and no dialog opens. For Insert,
            // any selection is ignored and ItemToManage is left unset.
            IDoctorInputPresenter presenter =
                GuiManager.Get<IDoctorInputPresenter>();
            presenter.Usage = usage;

            // If several items are selected, only SelectedItems[0] is passed on. The "as" cast
            // yields a Doctor because RefreshDoctor puts a Doctor in every Tag.
            if (lv_Doctor.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_Doctor.SelectedItems[0].Tag as Doctor;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            // Closing with Cancel or any other result other than OK returns without raising
            // Refreshed, so the list stays as it was.
            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            // After a confirmed insert, update or delete, listeners are told to reload doctors,
            // which in turn resets lv_Doctor through the Doctors setter.
            Refreshed.Raise(this, new RefreshEventArgs(typeof(Doctor)));
        }

        private void OpenDoctorTypeForm(Usage usage)
        {
            // Same flow as OpenDoctorForm, reading the selection from lv_DoctorType.
            IDoctorTypeInputPresenter presenter =
                GuiManager.Get<IDoctorTypeInputPresenter>();
            presenter.Usage = usage;

            if (lv_DoctorType.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_DoctorType.SelectedItems[0].Tag as DoctorType;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(DoctorType)));
        }

        private void OpenDrugForm(Usage usage)
        {
            // Same flow, reading the selection from lv_Drugs and raising Refreshed for Drug.
            IDrugInputPresenter presenter =
                GuiManager.Get<IDrugInputPresenter>();
            presenter.Usage = usage;

            if (lv_Drugs.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_Drugs.SelectedItems[0].Tag as Drug;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(Drug)));
        }

        private void OpenDrugTypeForm(Usage usage)
        {
            // Same flow for DrugType, using lv_DrugType.
            IDrugTypeInputPresenter presenter =
                GuiManager.Get<IDrugTypeInputPresenter>();
            presenter.Usage = usage;

            if (lv_DrugType.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_DrugType.SelectedItems[0].Tag as DrugType;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(DrugType)));
        }

        private void OpenInsuranceForm(Usage usage)
        {
            // Same flow for Insurance, using lv_Insurance.
            IInsuranceInputPresenter presenter =
                GuiManager.Get<IInsuranceInputPresenter>();
            presenter.Usage = usage;

            if (lv_Insurance.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_Insurance.SelectedItems[0].Tag as Insurance;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(Insurance)));
        }

        private void OpenPathologyForm(Usage usage)
        {
            // Same flow for Pathology, using lv_Pathology.
            IPathologyInputPresenter presenter =
                GuiManager.Get<IPathologyInputPresenter>();
            presenter.Usage = usage;

            if (lv_Pathology.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_Pathology.SelectedItems[0].Tag as Pathology;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(Pathology)));
        }

        private void OpenPathologyTypeForm(Usage usage)
        {
            // Same flow for PathologyType, using lv_PathologyType.
            IPathologyTypeInputPresenter presenter =
                GuiManager.Get<IPathologyTypeInputPresenter>();
            presenter.Usage = usage;

            if (lv_PathologyType.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_PathologyType.SelectedItems[0].Tag as PathologyType;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(PathologyType)));
        }

        private void OpenPracticeForm(Usage usage)
        {
            // Same flow for Practice, using lv_Practice.
            IPracticeInputPresenter presenter =
                GuiManager.Get<IPracticeInputPresenter>();
            presenter.Usage = usage;

            if (lv_Practice.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_Practice.SelectedItems[0].Tag as Practice;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(Practice)));
        }

        private void OpenRelationTypeForm(Usage usage)
        {
            // Same flow for RelationType, using lv_RelationType.
            IRelationTypeInputPresenter presenter =
                GuiManager.Get<IRelationTypeInputPresenter>();
            presenter.Usage = usage;

            if (lv_RelationType.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_RelationType.SelectedItems[0].Tag as RelationType;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(RelationType)));
        }

        private void OpenReputationForm(Usage usage)
        {
            // Same flow for Reputation, using lv_Reputation.
            IReputationInputPresenter presenter =
                GuiManager.Get<IReputationInputPresenter>();
            presenter.Usage = usage;

            if (lv_Reputation.SelectedItems.Count > 0 && usage != Usage.Insert)
            {
                presenter.ItemToManage = lv_Reputation.SelectedItems[0].Tag as Reputation;
            }
            else if (usage != Usage.Insert)
            {
                MessageBoxes.Warning("Please select an item");
                return;
            }

            var result = GuiManager.ShowDialog(presenter);
            if (result != DialogResult.OK)
            {
                return;
            }
            Refreshed.Raise(this, new RefreshEventArgs(typeof(Reputation)));
        }

        /// <summary>
        /// Finds the active tab by testing Visible on each page, since a TabControl shows only its
        /// selected page. The tests follow tab order, and the method returns after the first match,
        /// so one dialog opens at most. If no listed page is visible, nothing opens.
        /// </summary>
        private void ProcessClick(Usage usage)
        {
            if (tab_Reputation.Visible)
            {
                OpenReputationForm(usage);
                return;
            }
            if (tab_Insurance.Visible)
            {
                OpenInsuranceForm(usage);
                return;
            }
            if (tab_Practice.Visible)
            {
                OpenPracticeForm(usage);
                return;
            }
            if (tab_Doctor.Visible)
            {
                OpenDoctorForm(usage);
                return;
            }
            if (tab_DoctorType.Visible)
            {
                OpenDoctorTypeForm(usage);
                return;
            }
            if (tab_RelationType.Visible)
            {
                OpenRelationTypeForm(usage);
                return;
            }
            if (tab_Drug.Visible)
            {
                OpenDrugForm(usage);
                return;
            }
            if (tab_DrugType.Visible)
            {
                OpenDrugTypeForm(usage);
                return;
            }
            if (tab_Pathology.Visible)
            {
                OpenPathologyForm(usage);
                return;
            }
            if (tab_PathologyType.Visible)
            {
                OpenPathologyTypeForm(usage);
            }
        }

        private void RefreshDoctor(IList<Doctor> list)
        {
            // When called from a worker thread, the rebuild is marshalled to the UI thread with a
            // blocking Invoke. The method then returns, so the list view is touched only on the
            // thread that owns it.
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshDoctor(list)));
                return;
            }
            // The list view is cleared before refilling, so assigning a list replaces its contents
            // rather than appending. An empty list leaves the view empty.
            lv_Doctor.Items.Clear();
            foreach (Doctor item in list)
            {
                // The text is the last name, a space, then the first name. Tag keeps the Doctor
                // for OpenDoctorForm, and ImageKey must match a key set on il_Images in
                // InitializeComponent.
                var lvItem
                    = new ListViewItem(item.LastName + " " + item.FirstName) { Tag = item, ImageKey = "Doctor" };
                lv_Doctor.Items.Add(lvItem);
            }
        }

        private void RefreshDoctorType(IList<DoctorType> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshDoctorType(list)));
                return;
            }
            // Same rebuild for doctor types, labelled by Title.
            lv_DoctorType.Items.Clear();
            foreach (DoctorType item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "DoctorType" };
                lv_DoctorType.Items.Add(lvItem);
            }
        }

        private void RefreshDrug(IList<Drug> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshDrug(list)));
                return;
            }
            // Rebuilds lv_Drugs; the "Drug" image key matches il_Images.
            lv_Drugs.Items.Clear();
            foreach (Drug item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "Drug" };
                lv_Drugs.Items.Add(lvItem);
            }
        }

        private void RefreshDrugType(IList<DrugType> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshDrugType(list)));
                return;
            }
            // Rebuilds lv_DrugType with the "DrugType" image key.
            lv_DrugType.Items.Clear();
            foreach (DrugType item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "DrugType" };
                lv_DrugType.Items.Add(lvItem);
            }
        }

        private void RefreshInsurance(IList<Insurance> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshInsurance(list)));
                return;
            }
            // Rebuilds lv_Insurance with the "Insurance" image key.
            lv_Insurance.Items.Clear();
            foreach (Insurance item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "Insurance" };
                lv_Insurance.Items.Add(lvItem);
            }
        }

        private void RefreshPathology(IList<Pathology> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshPathology(list)));
                return;
            }
            // Rebuilds lv_Pathology with the "Pathology" image key.
            lv_Pathology.Items.Clear();
            foreach (Pathology item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "Pathology" };
                lv_Pathology.Items.Add(lvItem);
            }
        }

        private void RefreshPathologyType(IList<PathologyType> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshPathologyType(list)));
                return;
            }
            // Rebuilds lv_PathologyType with the "PathologyType" image key.
            lv_PathologyType.Items.Clear();
            foreach (PathologyType item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "PathologyType" };
                lv_PathologyType.Items.Add(lvItem);
            }
        }

        private void RefreshPractice(IList<Practice> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshPractice(list)));
                return;
            }
            // Rebuilds lv_Practice with the "Practice" image key.
            lv_Practice.Items.Clear();
            foreach (Practice item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "Practice" };
                lv_Practice.Items.Add(lvItem);
            }
        }

        private void RefreshRelationType(IList<RelationType> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshRelationType(list)));
                return;
            }
            // Rebuilds lv_RelationType with the "RelationType" image key.
            lv_RelationType.Items.Clear();
            foreach (RelationType item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "RelationType" };
                lv_RelationType.Items.Add(lvItem);
            }
        }

        private void RefreshReputation(IList<Reputation> list)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Action(() => RefreshReputation(list)));
                return;
            }
            // Rebuilds lv_Reputation with the "Reputation" image key.
            lv_Reputation.Items.Clear();
            foreach (Reputation item in list)
            {
                var lvItem
                    = new ListViewItem(item.Title) { Tag = item, ImageKey = "Reputation" };
                lv_Reputation.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Every tab page's Enter event is wired here, and the sender is mapped to its domain type.
        /// For example, entering the "Drugs" page raises Refreshed with typeof(Drug), so each list
        /// is reloaded when the user switches to it.
        /// </summary>
        private void tab_Enter(object sender, EventArgs e)
        {
            var type = typeof(Object);
            if (sender == tab_Reputation)
            {
                type = typeof(Reputation);
            }
            else if (sender == tab_Insurance)
            {
                type = typeof(Insurance);
            }
            else if (sender == tab_Practice)
            {
                type = typeof(Practice);
            }
            else if (sender == tab_Doctor)
            {
                type = typeof(Doctor);
            }
            else if (sender == tab_DoctorType)
            {
                type = typeof(DoctorType);
            }
            else if (sender == tab_RelationType)
            {
                type = typeof(RelationType);
            }
            else if (sender == tab_Drug)
            {
                type = typeof(Drug);
            }
            else if (sender == tab_DrugType)
            {
                type = typeof(DrugType);
            }
            else if (sender == tab_Pathology)
            {
                type = typeof(Pathology);
            }
            else if (sender == tab_PathologyType)
            {
                type = typeof(PathologyType);
            }
            else
            {
                // The sender is passed to Assert.Fails for the message. The type stays
                // typeof(Object) when no tab matched.
                Assert.Fails("The tab '{0}' is not supported", sender);
            }
            var args = new RefreshEventArgs(type);
            Refreshed.Raise(this, args);
        }

        /// <summary>
        /// The Add toolbar button and the context menu's Add item both call this handler, so both
        /// open an empty Insert dialog for the visible tab.
        /// </summary>
        private void tsb_Add_Click(object sender, EventArgs e)
        {
            ProcessClick(Usage.Insert);
        }

        /// <summary>
        /// The Remove button and menu item reach the input dialog in Delete mode, which needs a
        /// selection on the visible tab.
        /// </summary>
        private void tsb_Delete_Click(object sender, EventArgs e)
        {
            ProcessClick(Usage.Delete);
        }

        /// <summary>
        /// Edit from the toolbar or context menu behaves like a double-click, except that it warns
        /// when nothing is selected.
        /// </summary>
        private void tsb_Update_Click(object sender, EventArgs e)
        {
            ProcessClick(Usage.Update);
        }

        #endregion Methods 
        #region Overrides (1) 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the ImageList and the ContextMenuStrip, which were created with it
            // as their container. Disposing it frees them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides 
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdministrationBox));
            this.tc_Tabs = new System.Windows.Forms.TabControl();
            this.cms_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_Reputation = new System.Windows.Forms.TabPage();
            this.lv_Reputation = new System.Windows.Forms.ListView();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.tab_Insurance = new System.Windows.Forms.TabPage();
            this.lv_Insurance = new System.Windows.Forms.ListView();
            this.tab_Practice = new System.Windows.Forms.TabPage();
            this.lv_Practice = new System.Windows.Forms.ListView();
            this.tab_Doctor = new System.Windows.Forms.TabPage();
            this.lv_Doctor = new System.Windows.Forms.ListView();
            this.tab_DoctorType = new System.Windows.Forms.TabPage();
            this.lv_DoctorType = new System.Windows.Forms.ListView();
            this.tab_RelationType = new System.Windows.Forms.TabPage();
            this.lv_RelationType = new System.Windows.Forms.ListView();
            this.tab_Drug = new System.Windows.Forms.TabPage();
            this.lv_Drugs = new System.Windows.Forms.ListView();
            this.tab_DrugType = new System.Windows.Forms.TabPage();
            this.lv_DrugType = new System.Windows.Forms.ListView();
            this.tab_Pathology = new System.Windows.Forms.TabPage();
            this.lv_Pathology = new System.Windows.Forms.ListView();
            this.tab_PathologyType = new System.Windows.Forms.TabPage();
            this.lv_PathologyType = new System.Windows.Forms.ListView();
            this.ts_Menu = new System.Windows.Forms.ToolStrip();
            this.tsb_AddItem = new System.Windows.Forms.ToolStripButton();
            this.tsb_Edit = new System.Windows.Forms.ToolStripButton();
            this.tsb_RemoveItem = new System.Windows.Forms.ToolStripButton();
            this.tc_Tabs.SuspendLayout();
            this.cms_Context.SuspendLayout();
            this.tab_Reputation.SuspendLayout();
            this.tab_Insurance.SuspendLayout();
            this.tab_Practice.SuspendLayout();
            this.tab_Doctor.SuspendLayout();
            this.tab_DoctorType.SuspendLayout();
            this.tab_RelationType.SuspendLayout();
            this.tab_Drug.SuspendLayout();
            this.tab_DrugType.SuspendLayout();
            this.tab_Pathology.SuspendLayout();
            this.tab_PathologyType.SuspendLayout();
            this.ts_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_Tabs
            // 
            this.tc_Tabs.ContextMenuStrip = this.cms_Context;
            this.tc_Tabs.Controls.Add(this.tab_Reputation);
            this.tc_Tabs.Controls.Add(this.tab_Insurance);
            this.tc_Tabs.Controls.Add(this.tab_Practice);
            this.tc_Tabs.Controls.Add(this.tab_Doctor);
            this.tc_Tabs.Controls.Add(this.tab_DoctorType);
            this.tc_Tabs.Controls.Add(this.tab_RelationType);
            this.tc_Tabs.Controls.Add(this.tab_Drug);
            this.tc_Tabs.Controls.Add(this.tab_DrugType);
            this.tc_Tabs.Controls.Add(this.tab_Pathology);
            this.tc_Tabs.Controls.Add(this.tab_PathologyType);
            this.tc_Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Tabs.Location = new System.Drawing.Point(0, 25);
            this.tc_Tabs.Name = "tc_Tabs";
            this.tc_Tabs.SelectedIndex = 0;
            this.tc_Tabs.Size = new System.Drawing.Size(847, 611);
            this.tc_Tabs.TabIndex = 1;
            // 
            // cms_Context
            // 
            this.cms_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Update,
            this.tsmi_Remove});
            this.cms_Context.Name = "cms_Context";
            this.cms_Context.Size = new System.Drawing.Size(127, 70);
            // 
            // tsmi_Add
            // 
            this.tsmi_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Add.Image")));
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(126, 22);
            this.tsmi_Add.Text = "Add...";
            this.tsmi_Add.Click += new System.EventHandler(this.tsb_Add_Click);
            // 
            // tsmi_Update
            // 
            this.tsmi_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Update.Image")));
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new System.Drawing.Size(126, 22);
            this.tsmi_Update.Text = "Edit...";
            this.tsmi_Update.Click += new System.EventHandler(this.tsb_Update_Click);
            // 
            // tsmi_Remove
            // 
            this.tsmi_Remove.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Remove.Image")));
            this.tsmi_Remove.Name = "tsmi_Remove";
            this.tsmi_Remove.Size = new System.Drawing.Size(126, 22);
            this.tsmi_Remove.Text = "Remove...";
            this.tsmi_Remove.Click += new System.EventHandler(this.tsb_Delete_Click);
            // 
            // tab_Reputation
            // 
            this.tab_Reputation.Controls.Add(this.lv_Reputation);
            this.tab_Reputation.Location = new System.Drawing.Point(4, 22);
            this.tab_Reputation.Name = "tab_Reputation";
            this.tab_Reputation.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Reputation.Size = new System.Drawing.Size(839, 585);
            this.tab_Reputation.TabIndex = 0;
            this.tab_Reputation.Text = "Reputations";
            this.tab_Reputation.UseVisualStyleBackColor = true;
            this.tab_Reputation.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_Reputation
            // 
            this.lv_Reputation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Reputation.LargeImageList = this.il_Images;
            this.lv_Reputation.Location = new System.Drawing.Point(3, 3);
            this.lv_Reputation.Name = "lv_Reputation";
            this.lv_Reputation.Size = new System.Drawing.Size(833, 579);
            this.lv_Reputation.SmallImageList = this.il_Images;
            this.lv_Reputation.TabIndex = 2;
            this.lv_Reputation.UseCompatibleStateImageBehavior = false;
            this.lv_Reputation.View = System.Windows.Forms.View.List;
            this.lv_Reputation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "Reputation");
            this.il_Images.Images.SetKeyName(1, "Insurance");
            this.il_Images.Images.SetKeyName(2, "Practice");
            this.il_Images.Images.SetKeyName(3, "Doctor");
            this.il_Images.Images.SetKeyName(4, "DoctorType");
            this.il_Images.Images.SetKeyName(5, "RelationType");
            this.il_Images.Images.SetKeyName(6, "Drug");
            this.il_Images.Images.SetKeyName(7, "DrugType");
            this.il_Images.Images.SetKeyName(8, "Pathology");
            this.il_Images.Images.SetKeyName(9, "PathologyType");
            this.il_Images.Images.SetKeyName(10, "MedicalCardType");
            // 
            // tab_Insurance
            // 
            this.tab_Insurance.Controls.Add(this.lv_Insurance);
            this.tab_Insurance.Location = new System.Drawing.Point(4, 22);
            this.tab_Insurance.Name = "tab_Insurance";
            this.tab_Insurance.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Insurance.Size = new System.Drawing.Size(839, 585);
            this.tab_Insurance.TabIndex = 1;
            this.tab_Insurance.Text = "Insurances";
            this.tab_Insurance.UseVisualStyleBackColor = true;
            this.tab_Insurance.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_Insurance
            // 
            this.lv_Insurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Insurance.LargeImageList = this.il_Images;
            this.lv_Insurance.Location = new System.Drawing.Point(3, 3);
            this.lv_Insurance.Name = "lv_Insurance";
            this.lv_Insurance.Size = new System.Drawing.Size(833, 579);
            this.lv_Insurance.SmallImageList = this.il_Images;
            this.lv_Insurance.TabIndex = 1;
            this.lv_Insurance.UseCompatibleStateImageBehavior = false;
            this.lv_Insurance.View = System.Windows.Forms.View.List;
            this.lv_Insurance.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_Practice
            // 
            this.tab_Practice.Controls.Add(this.lv_Practice);
            this.tab_Practice.Location = new System.Drawing.Point(4, 22);
            this.tab_Practice.Name = "tab_Practice";
            this.tab_Practice.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Practice.Size = new System.Drawing.Size(839, 585);
            this.tab_Practice.TabIndex = 2;
            this.tab_Practice.Text = "Practices";
            this.tab_Practice.UseVisualStyleBackColor = true;
            this.tab_Practice.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_Practice
            // 
            this.lv_Practice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Practice.LargeImageList = this.il_Images;
            this.lv_Practice.Location = new System.Drawing.Point(3, 3);
            this.lv_Practice.Name = "lv_Practice";
            this.lv_Practice.Size = new System.Drawing.Size(833, 579);
            this.lv_Practice.SmallImageList = this.il_Images;
            this.lv_Practice.TabIndex = 1;
            this.lv_Practice.UseCompatibleStateImageBehavior = false;
            this.lv_Practice.View = System.Windows.Forms.View.List;
            this.lv_Practice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_Doctor
            // 
            this.tab_Doctor.Controls.Add(this.lv_Doctor);
            this.tab_Doctor.Location = new System.Drawing.Point(4, 22);
            this.tab_Doctor.Name = "tab_Doctor";
            this.tab_Doctor.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Doctor.Size = new System.Drawing.Size(839, 585);
            this.tab_Doctor.TabIndex = 3;
            this.tab_Doctor.Text = "Doctors";
            this.tab_Doctor.UseVisualStyleBackColor = true;
            this.tab_Doctor.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_Doctor
            // 
            this.lv_Doctor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Doctor.LargeImageList = this.il_Images;
            this.lv_Doctor.Location = new System.Drawing.Point(3, 3);
            this.lv_Doctor.Name = "lv_Doctor";
            this.lv_Doctor.Size = new System.Drawing.Size(833, 579);
            this.lv_Doctor.SmallImageList = this.il_Images;
            this.lv_Doctor.TabIndex = 1;
            this.lv_Doctor.UseCompatibleStateImageBehavior = false;
            this.lv_Doctor.View = System.Windows.Forms.View.List;
            this.lv_Doctor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_DoctorType
            // 
            this.tab_DoctorType.Controls.Add(this.lv_DoctorType);
            this.tab_DoctorType.Location = new System.Drawing.Point(4, 22);
            this.tab_DoctorType.Name = "tab_DoctorType";
            this.tab_DoctorType.Padding = new System.Windows.Forms.Padding(3);
            this.tab_DoctorType.Size = new System.Drawing.Size(839, 585);
            this.tab_DoctorType.TabIndex = 4;
            this.tab_DoctorType.Text = "Doctor types";
            this.tab_DoctorType.UseVisualStyleBackColor = true;
            this.tab_DoctorType.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_DoctorType
            // 
            this.lv_DoctorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_DoctorType.LargeImageList = this.il_Images;
            this.lv_DoctorType.Location = new System.Drawing.Point(3, 3);
            this.lv_DoctorType.Name = "lv_DoctorType";
            this.lv_DoctorType.Size = new System.Drawing.Size(833, 579);
            this.lv_DoctorType.SmallImageList = this.il_Images;
            this.lv_DoctorType.TabIndex = 1;
            this.lv_DoctorType.UseCompatibleStateImageBehavior = false;
            this.lv_DoctorType.View = System.Windows.Forms.View.List;
            this.lv_DoctorType.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_RelationType
            // 
            this.tab_RelationType.Controls.Add(this.lv_RelationType);
            this.tab_RelationType.Location = new System.Drawing.Point(4, 22);
            this.tab_RelationType.Name = "tab_RelationType";
            this.tab_RelationType.Padding = new System.Windows.Forms.Padding(3);
            this.tab_RelationType.Size = new System.Drawing.Size(839, 585);
            this.tab_RelationType.TabIndex = 5;
            this.tab_RelationType.Text = "Relation types";
            this.tab_RelationType.UseVisualStyleBackColor = true;
            this.tab_RelationType.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_RelationType
            // 
            this.lv_RelationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_RelationType.LargeImageList = this.il_Images;
            this.lv_RelationType.Location = new System.Drawing.Point(3, 3);
            this.lv_RelationType.Name = "lv_RelationType";
            this.lv_RelationType.Size = new System.Drawing.Size(833, 579);
            this.lv_RelationType.SmallImageList = this.il_Images;
            this.lv_RelationType.TabIndex = 1;
            this.lv_RelationType.UseCompatibleStateImageBehavior = false;
            this.lv_RelationType.View = System.Windows.Forms.View.List;
            this.lv_RelationType.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_Drug
            // 
            this.tab_Drug.Controls.Add(this.lv_Drugs);
            this.tab_Drug.Location = new System.Drawing.Point(4, 22);
            this.tab_Drug.Name = "tab_Drug";
            this.tab_Drug.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Drug.Size = new System.Drawing.Size(839, 585);
            this.tab_Drug.TabIndex = 6;
            this.tab_Drug.Text = "Drugs";
            this.tab_Drug.UseVisualStyleBackColor = true;
            this.tab_Drug.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_Drugs
            // 
            this.lv_Drugs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Drugs.LargeImageList = this.il_Images;
            this.lv_Drugs.Location = new System.Drawing.Point(3, 3);
            this.lv_Drugs.Name = "lv_Drugs";
            this.lv_Drugs.Size = new System.Drawing.Size(833, 579);
            this.lv_Drugs.SmallImageList = this.il_Images;
            this.lv_Drugs.TabIndex = 1;
            this.lv_Drugs.UseCompatibleStateImageBehavior = false;
            this.lv_Drugs.View = System.Windows.Forms.View.List;
            this.lv_Drugs.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_DrugType
            // 
            this.tab_DrugType.Controls.Add(this.lv_DrugType);
            this.tab_DrugType.Location = new System.Drawing.Point(4, 22);
            this.tab_DrugType.Name = "tab_DrugType";
            this.tab_DrugType.Padding = new System.Windows.Forms.Padding(3);
            this.tab_DrugType.Size = new System.Drawing.Size(839, 585);
            this.tab_DrugType.TabIndex = 7;
            this.tab_DrugType.Text = "Drug types";
            this.tab_DrugType.UseVisualStyleBackColor = true;
            this.tab_DrugType.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_DrugType
            // 
            this.lv_DrugType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_DrugType.LargeImageList = this.il_Images;
            this.lv_DrugType.Location = new System.Drawing.Point(3, 3);
            this.lv_DrugType.Name = "lv_DrugType";
            this.lv_DrugType.Size = new System.Drawing.Size(833, 579);
            this.lv_DrugType.SmallImageList = this.il_Images;
            this.lv_DrugType.TabIndex = 1;
            this.lv_DrugType.UseCompatibleStateImageBehavior = false;
            this.lv_DrugType.View = System.Windows.Forms.View.List;
            this.lv_DrugType.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_Pathology
            // 
            this.tab_Pathology.Controls.Add(this.lv_Pathology);
            this.tab_Pathology.Location = new System.Drawing.Point(4, 22);
            this.tab_Pathology.Name = "tab_Pathology";
            this.tab_Pathology.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Pathology.Size = new System.Drawing.Size(839, 585);
            this.tab_Pathology.TabIndex = 8;
            this.tab_Pathology.Text = "Pathologies";
            this.tab_Pathology.UseVisualStyleBackColor = true;
            this.tab_Pathology.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_Pathology
            // 
            this.lv_Pathology.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Pathology.LargeImageList = this.il_Images;
            this.lv_Pathology.Location = new System.Drawing.Point(3, 3);
            this.lv_Pathology.Name = "lv_Pathology";
            this.lv_Pathology.Size = new System.Drawing.Size(833, 579);
            this.lv_Pathology.SmallImageList = this.il_Images;
            this.lv_Pathology.TabIndex = 1;
            this.lv_Pathology.UseCompatibleStateImageBehavior = false;
            this.lv_Pathology.View = System.Windows.Forms.View.List;
            this.lv_Pathology.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // tab_PathologyType
            // 
            this.tab_PathologyType.Controls.Add(this.lv_PathologyType);
            this.tab_PathologyType.Location = new System.Drawing.Point(4, 22);
            this.tab_PathologyType.Name = "tab_PathologyType";
            this.tab_PathologyType.Padding = new System.Windows.Forms.Padding(3);
            this.tab_PathologyType.Size = new System.Drawing.Size(839, 585);
            this.tab_PathologyType.TabIndex = 9;
            this.tab_PathologyType.Text = "Pathology types";
            this.tab_PathologyType.UseVisualStyleBackColor = true;
            this.tab_PathologyType.Enter += new System.EventHandler(this.tab_Enter);
            // 
            // lv_PathologyType
            // 
            this.lv_PathologyType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_PathologyType.LargeImageList = this.il_Images;
            this.lv_PathologyType.Location = new System.Drawing.Point(3, 3);
            this.lv_PathologyType.Name = "lv_PathologyType";
            this.lv_PathologyType.Size = new System.Drawing.Size(833, 579);
            this.lv_PathologyType.SmallImageList = this.il_Images;
            this.lv_PathologyType.TabIndex = 1;
            this.lv_PathologyType.UseCompatibleStateImageBehavior = false;
            this.lv_PathologyType.View = System.Windows.Forms.View.List;
            this.lv_PathologyType.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_MouseDoubleClick);
            // 
            // ts_Menu
            // 
            this.ts_Menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_AddItem,
            this.tsb_Edit,
            this.tsb_RemoveItem});
            this.ts_Menu.Location = new System.Drawing.Point(0, 0);
            this.ts_Menu.Name = "ts_Menu";
            this.ts_Menu.Size = new System.Drawing.Size(847, 25);
            this.ts_Menu.TabIndex = 2;
            this.ts_Menu.Text = "toolStrip1";
            // 
            // tsb_AddItem
            // 
            this.tsb_AddItem.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddItem.Image")));
            this.tsb_AddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddItem.Name = "tsb_AddItem";
            this.tsb_AddItem.Size = new System.Drawing.Size(49, 22);
            this.tsb_AddItem.Text = "Add";
            this.tsb_AddItem.Click += new System.EventHandler(this.tsb_Add_Click);
            // 
            // tsb_Edit
            // 
            this.tsb_Edit.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Edit.Image")));
            this.tsb_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Edit.Name = "tsb_Edit";
            this.tsb_Edit.Size = new System.Drawing.Size(47, 22);
            this.tsb_Edit.Text = "Edit";
            this.tsb_Edit.Click += new System.EventHandler(this.tsb_Update_Click);
            // 
            // tsb_RemoveItem
            // 
            this.tsb_RemoveItem.Image = ((System.Drawing.Image)(resources.GetObject("tsb_RemoveItem.Image")));
            this.tsb_RemoveItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_RemoveItem.Name = "tsb_RemoveItem";
            this.tsb_RemoveItem.Size = new System.Drawing.Size(70, 22);
            this.tsb_RemoveItem.Text = "Remove";
            this.tsb_RemoveItem.Click += new System.EventHandler(this.tsb_Delete_Click);
            // 
            // AdministrationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 636);
            this.Controls.Add(this.tc_Tabs);
            this.Controls.Add(this.ts_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdministrationBox";
            this.Text = "Administration: Data";
            this.tc_Tabs.ResumeLayout(false);
            this.cms_Context.ResumeLayout(false);
            this.tab_Reputation.ResumeLayout(false);
            this.tab_Insurance.ResumeLayout(false);
            this.tab_Practice.ResumeLayout(false);
            this.tab_Doctor.ResumeLayout(false);
            this.tab_DoctorType.ResumeLayout(false);
            this.tab_RelationType.ResumeLayout(false);
            this.tab_Drug.ResumeLayout(false);
            this.tab_DrugType.ResumeLayout(false);
            this.tab_Pathology.ResumeLayout(false);
            this.tab_PathologyType.ResumeLayout(false);
            this.ts_Menu.ResumeLayout(false);
            this.ts_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// This container is created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The backing lists start empty, so every getter returns a list even before the model
        /// assigns one.
        /// </summary>
        private IList<Doctor> doctors = new List<Doctor>();
        private TabPage tab_Practice;
        private ListView lv_Practice;
        private ListView lv_Doctor;
        private TabPage tab_Doctor;
        private TabPage tab_DoctorType;
        private ListView lv_DoctorType;
        private IList<DoctorType> doctorTypes = new List<DoctorType>();
        private TabPage tab_RelationType;
        private ListView lv_RelationType;
        private TabPage tab_Drug;
        private ListView lv_Drugs;
        private TabPage tab_DrugType;
        private ListView lv_DrugType;
        private TabPage tab_Pathology;
        private ListView lv_Pathology;
        private TabPage tab_PathologyType;
        private ListView lv_PathologyType;
        private IList<Drug> drugs = new List<Drug>();
        private IList<DrugType> drugTypes = new List<DrugType>();
        private IList<Insurance> insurances = new List<Insurance>();
        private TabPage tab_Insurance;
        private ListView lv_Insurance;
        private IList<MedicalCardType> medicalCardTypes = new List<MedicalCardType>();
        private IList<Pathology> pathologies = new List<Pathology>();
        private IList<PathologyType> pathologyTypes = new List<PathologyType>();
        private IList<Practice> practices = new List<Practice>();
        private IList<RelationType> relationTypes = new List<RelationType>();
        private IList<Reputation> reputations = new List<Reputation>();
        /// <summary>
        /// This is the AdministrationModel built in the constructor.
        /// </summary>
        private AdministrationModel presenter;
        /// <summary>
        /// cms_Context is attached to this control. Right-clicking anywhere on the tabs offers the
        /// same Add, Edit and Remove actions as the toolbar.
        /// </summary>
        private TabControl tc_Tabs;
        private TabPage tab_Reputation;
        private ListView lv_Reputation;
        /// <summary>
        /// The key names given to its images must match the ImageKey strings used in the Refresh
        /// methods. Otherwise, list items appear without an icon.
        /// </summary>
        private ImageList il_Images;
        /// <summary>
        /// The toolstrip is docked at the top. Its three buttons share their click handlers with
        /// the context menu items.
        /// </summary>
        private ToolStrip ts_Menu;
        private ToolStripButton tsb_AddItem;
        private ToolStripButton tsb_RemoveItem;
        private ToolStripButton tsb_Edit;
        private ContextMenuStrip cms_Context;
        private ToolStripMenuItem tsmi_Add;
        private ToolStripMenuItem tsmi_Update;
        private ToolStripMenuItem tsmi_Remove;

    }
}
