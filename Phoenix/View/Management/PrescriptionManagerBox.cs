/*
 * Shows one patient's prescriptions in a tree and lets the user edit the drugs and remarks of the
 * selected one, or print it to PDF. Setting Patient rebuilds the tree: one "root" node, with a
 * child per prescription labelled by its creation date. Selecting a prescription node makes it
 * selectedPrescription, fills the drug list and remark box from it, and enables both. Edits change
 * the patient's objects in place and then go through OnUpdate, which copies the remark text back
 * and raises Updated for listeners.
 */
using System;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;
using Phoenix.View.Search;
using Phoenix.Contracts;
using Phoenix.View.Input;
using Phoenix.View.Properties;
using Phoenix.View.Helpers;
using Phoenix.Helpers;
using Phoenix.View.Configuration;

namespace Phoenix.View.Management
{

    public partial class PrescriptionManagerBox : TranslateableForm, IPrescriptionManagerPresenter
    {
        private readonly PrescriptionModel model;

        /// <summary>
        /// Null until assigned. While it is null RefreshGui does nothing, and Load asserts that it
        /// has been set.
        /// </summary>
        private Patient patient;
        /// <summary>
        /// The prescription whose drugs and remark are on screen. It is null until a prescription
        /// node is selected, and again after ClearGui. Drug edits, saving the remark and PDF export
        /// all act on it.
        /// </summary>
        private Prescription selectedPrescription;
        private IniFile pdfConfiguration = new IniFile("Prescription PageSetup");

        public PrescriptionManagerBox()
        {
            InitializeComponent();
            // Created after InitializeComponent, with this form passed in as the
            // IPrescriptionManagerPresenter.
            this.model = new PrescriptionModel(this);
        }

        public event EventHandler Refreshed;
        public event EventHandler Updated;

        public string Description
        {
            get { return "Prescriptions"; }
        }

        public IconValue IconValue
        {
            get { return IconValue.Prescription; }
        }

        /// <summary>
        /// The setter does not compare values, so assigning the same patient again still rebuilds
        /// the whole view.
        /// </summary>
        public Patient Patient
        {
            get { return this.patient; }
            set
            {
                this.patient = value;
                RefreshGui();
            }
        }
        #region IPrescriptionManagerPresenter Members

        /// <summary>
        /// Raises Refreshed with this form as sender, the same as OnRefreshed.
        /// </summary>
        public void RefreshData()
        {
            this.Refreshed.Raise(this);
        }

        #endregion

        /// <summary>
        /// The root node must be added before FillPrescriptions, which puts every prescription
        /// under Nodes[0]. selectedPrescription is not reset here, so FillDrugs refills the list
        /// from whatever was selected before.
        /// </summary>
        public void RefreshGui()
        {
            if (this.Patient == null)
            {
                return;
            }

            this.tv_Prescriptions.Nodes.Clear();
            this.tv_Prescriptions.Nodes.Add("root", Translator.Translate("Prescriptions"));

            FillDrugs();
            FillPrescriptions();

            this.tv_Prescriptions.ExpandAll();
        }

        /// <summary>
        /// The CancelEventArgs passed to OnClosing is not checked afterwards, so Close runs
        /// whatever handlers set.
        /// </summary>
        public void ShutDown()
        {
            this.OnClosing(new System.ComponentModel.CancelEventArgs());
            this.Close();
        }

        /// <summary>
        /// A cancelled search dialog changes nothing. With no prescription selected, the chosen
        /// drug is dropped and a warning is shown and logged.
        /// </summary>
        private void AddDrugToPrescription()
        {
            var box = new DrugSearchBox();
            DialogResult result = box.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            var drug = box.SelectedItem as Drug;

            if (this.selectedPrescription != null)
            {
                this.selectedPrescription.Drugs.Add(drug);
                this.OnUpdate();
            }
            else
            {
                MessageBoxes.Warning("No prescription are selected!");
                Logger.Warn("No prescription are selected");
            }

        }

        /// <summary>
        /// The node's Tag and the patient's new entry are the same Prescription object. Selecting
        /// this node later therefore edits the instance the patient holds. The label uses today's
        /// date, and Updated is not raised here.
        /// </summary>
        private void AddPrescription()
        {
            var node = new TreeNode(DateTime.Today.ToShortDateString());
            node.ImageKey = "prescription";
            node.Tag = new Prescription();

            this.tv_Prescriptions.Nodes[0].Nodes.Add(node);
            this.tv_Prescriptions.ExpandAll();
            this.Patient.Add(node.Tag as Prescription);
        }

        /// <summary>
        /// Puts the view back in its designer state: nothing selected, an empty list and remark,
        /// and both controls disabled.
        /// </summary>
        private void ClearGui()
        {
            this.selectedPrescription = null;
            this.lv_Drugs.Items.Clear();
            this.tb_Remarks.Text = string.Empty;
            this.lv_Drugs.Enabled = false;
            this.tb_Remarks.Enabled = false;
        }

        /// <summary>
        /// "Remove" shows only when a list row is selected and its Tag is a Drug. "Add" stays
        /// visible in every case.
        /// </summary>
        private void cms_DrugsContext_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.lv_Drugs.SelectedItems.Count == 0 ||
               this.lv_Drugs.SelectedItems[0].Tag == null ||
               (!(this.lv_Drugs.SelectedItems[0].Tag is Drug)))
            {
                this.tsmi_RemoveDrug.Visible = false;
                return;
            }
            else
            {
                this.tsmi_RemoveDrug.Visible = true;
            }
        }

        /// <summary>
        /// Both items need a selected node holding a Prescription. Right-clicking the root node
        /// therefore offers only "New prescription".
        /// </summary>
        private void cms_PrescriptonsContext_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool visible = (this.tv_Prescriptions.SelectedNode != null && this.tv_Prescriptions.SelectedNode.Tag is Prescription);

            this.tsmi_DeletePrescription.Visible = visible;
            this.tsmi_UpdateCreationDate.Visible = visible;
        }

        /// <summary>
        /// Returns without asking when no node is selected or the node is the root. Any answer
        /// other than No goes on with the delete.
        /// </summary>
        private void DeleteSelectedPrescription()
        {
            if (this.tv_Prescriptions.SelectedNode == null)
            {
                return;
            }

            Prescription prescription = this.tv_Prescriptions.SelectedNode.Tag as Prescription;
            if (prescription == null)
            {
                return;
            }

            DialogResult result = MessageBoxes.Question("Do you want to delete this prescription?");

            if (result == DialogResult.No)
            {
                return;
            }

            // The prescription leaves the patient before OnUpdate, so subscribers to Updated
            // already see it gone; the refresh that follows rebuilds the tree without its node.
            this.Patient.Remove(prescription);

            OnUpdate();

            // On remove from the gui
            if (this.selectedPrescription != null && this.selectedPrescription.ID == prescription.ID)
            {
                // The match is by ID, so the drug list and remark are cleared only when the
                // deleted prescription is the one on screen.
                ClearGui();
            }
        }

        private void FillDrugs()
        {
            FillDrugs(this.selectedPrescription);
        }

        /// <summary>
        /// Each row starts with an empty first column showing the "drug" image. Title, type title
        /// and remark follow, in the order of the Name, Type and Remarks headers. A null
        /// prescription leaves the list empty.
        /// </summary>
        private void FillDrugs(Prescription prescription)
        {
            this.lv_Drugs.Items.Clear();
            if (prescription == null)
            {
                return;
            }

            ListViewItem lvi;

            foreach (Drug drug in prescription.Drugs)
            {
                lvi = new ListViewItem("", "drug");
                lvi.Tag = drug;

                lvi.SubItems.Add(drug.Title);
                lvi.SubItems.Add(drug.Type.Title);
                lvi.SubItems.Add(drug.Remark);

                this.lv_Drugs.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Every entry is asserted to be non-null and to have a creation date, because the node
        /// label reads CreationDate.Value as a short date string.
        /// </summary>
        private void FillPrescriptions()
        {
            TreeNode node;

            foreach (Prescription prescription in this.Patient.Prescriptions)
            {
                Assert.IsNotNull(prescription, "prescription", "The prescription to display shouldn't be null");
                Assert.IsTrue(prescription.CreationDate.HasValue, "The prescription to display should have a creation date");

                node = new TreeNode(prescription.CreationDate.Value.ToShortDateString());
                node.Tag = prescription;
                node.ImageKey = "prescription";

                this.tv_Prescriptions.Nodes[0].Nodes.Add(node);
            }

        }

        private void OnRefreshed()
        {
            Refreshed.Raise(this);
        }

        private void OnUpdate()
        {
            if (this.selectedPrescription != null)
            {
                // Selecting another node overwrites tb_Remarks, once its text is copied into the
                // prescription it was typed for.
                this.selectedPrescription.Remark = this.tb_Remarks.Text;
            }

            // Raised even when nothing is selected, for example after a delete that cleared the
            // view.
            Updated.Raise(this);
        }

        private void PrescriptionManagerBox_Load(object sender, EventArgs e)
        {
            Assert.IsNotNull(this.Patient, "Patient", "The prescription manager should have a patient link to it.");
            // The patient's ToString fills {0} of the translated title.
            this.Text = Translator.Translate("Prescripitons of {0}", this.Patient.ToString());
        }

        /// <summary>
        /// Returns silently when no row is selected. Any answer other than No goes on with the
        /// removal.
        /// </summary>
        private void RemoveDrugFromPrescription()
        {
            if (lv_Drugs.SelectedItems.Count == 0)
            {
                return;
            }

            var result = MessageBoxes.Question("Do you want to delete this drug from the prescription?");

            if (result == DialogResult.No)
            {
                return;
            }

            var drug = this.lv_Drugs.SelectedItems[0].Tag as Drug;

            // Remove returns false when the drug is not in the prescription's list. The code then
            // shows a message and does not raise Updated.
            bool ok = this.selectedPrescription.Drugs.Remove(drug);

            if (!ok)
            {
                MessageBoxes.Information("No prescriptions was removed");
                return;
            }
            
            OnUpdate();
        }

        /// <summary>
        /// The same dialog flow as AddDrugToPrescription. Any exception from the dialog or the add
        /// goes to GuiManager.HandleError together with the logger.
        /// </summary>
        private void tsb_AddDrug_Click(object sender, EventArgs e)
        {
            try
            {
                var box = new DrugSearchBox();
                DialogResult result = box.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }

                var drug = box.SelectedItem as Drug;
                this.selectedPrescription.Drugs.Add(drug);
                this.OnUpdate();
            }
            catch (Exception ex)
            {
                GuiManager.HandleError("Impossible to add a drug.", ex, Logger);
            }
            
        }

        private void tsb_AddPrescription_Click(object sender, EventArgs e)
        {
            AddPrescription();
        }

        private void tsb_Collapse_Click(object sender, EventArgs e)
        {
            tv_Prescriptions.CollapseAll();
        }
        private void tsb_Expand_Click(object sender, EventArgs e)
        {
            tv_Prescriptions.ExpandAll();
        }

        /// <summary>
        /// The PDF is built from the current patient and the selected prescription. With nothing
        /// selected, only an exclamation box is shown.
        /// </summary>
        private void tsb_pdf_Click(object sender, EventArgs e)
        {
            if (selectedPrescription != null)
            {
                var prescriptionBuilder = new PrescriptionPdf();
                prescriptionBuilder.BuildPdf(Patient, selectedPrescription);
                
            }
            else
            {
                MessageBoxes.Exclamation("Please select a presciption to display");
            }
        }

        /// <summary>
        /// Saving is only an OnUpdate call, made under a wait cursor. The cursor snapshot is rolled
        /// back afterwards.
        /// </summary>
        private void tsb_Save_Click(object sender, EventArgs e)
        {
            var cursor = new CursorSnapshot();
            cursor.Set(Cursors.WaitCursor);

            this.OnUpdate();

            cursor.Rollback();
        }

        private void tsmi_AddDrug_Click(object sender, EventArgs e)
        {
            AddDrugToPrescription();
        }

        

        private void tsmi_DeletePrescription_Click(object sender, EventArgs e)
        {
            DeleteSelectedPrescription();
        }

        private void tsmi_RemoveDrug_Click(object sender, EventArgs e)
        {
            RemoveDrugFromPrescription();
        }

        /// <summary>
        /// Returns when the node holds no Prescription or the prescription has no creation date.
        /// The dialog starts at the current date, and a cancel leaves it unchanged.
        /// </summary>
        private void tsmi_UpdateCreationDate_Click(object sender, EventArgs e)
        {
            var prescription = this.tv_Prescriptions.SelectedNode.Tag as Prescription;
            if (prescription == null)
            {
                return;
            }

            if (!prescription.CreationDate.HasValue)
            {
                return;
            }

            var box = new DateTimeInput(prescription.CreationDate.Value);
            DialogResult result = box.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }

            prescription.CreationDate = box.Value;
            this.OnUpdate();
        }

        /// <summary>
        /// Selecting the root node leaves the current prescription and its drug list on screen.
        /// </summary>
        private void tv_Prescriptions_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.tv_Prescriptions.SelectedNode == null)
            {
                return;
            }

            if (!(this.tv_Prescriptions.SelectedNode.Tag is Prescription))
            {
                return;
            }

            if (this.selectedPrescription != null)
            {
                // The remark typed for the previous prescription stays with it until the next save.
                this.selectedPrescription.Remark = this.tb_Remarks.Text;
            }

            this.selectedPrescription = this.tv_Prescriptions.SelectedNode.Tag as Prescription;
            FillDrugs(this.selectedPrescription);

            // The remark box is refilled only after the previous prescription's text was saved
            // above, so that text is not lost.
            this.tb_Remarks.Text = this.selectedPrescription.Remark;

            this.lv_Drugs.Enabled = true;
            this.tb_Remarks.Enabled = true;
        }

        /// <summary>
        /// The designer sets SelectedImageIndex to 0, the root image. Copying ImageKey lets a
        /// selected prescription node keep its own icon.
        /// </summary>
        private void tv_Prescriptions_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Node.SelectedImageKey = e.Node.ImageKey;
        }

        /// <summary>
        /// A right click selects the node under the pointer before the context menu opens, so the
        /// Opening handler checks that node. Over empty space GetNodeAt gives null and the
        /// selection is cleared.
        /// </summary>
        private void tv_Prescriptions_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.tv_Prescriptions.SelectedNode = tv_Prescriptions.GetNodeAt(e.X, e.Y);
            }
        }
    }
}
