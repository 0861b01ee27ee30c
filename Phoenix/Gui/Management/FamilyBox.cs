/*
 * Lists a patient's relations in a ListView grouped by relation type, and turns user actions into
 * events for the FamilyManager presenter created in the constructor. Add, update and delete raise
 * RelationInserted, RelationUpdated or RelationDeleted, and then call RefreshData. RefreshData
 * raises Refreshed and then rebuilds the rows from Patient.FamilyMembers. Activating a row raises
 * PatientLoading with that relation's member. RelationTypes must be set before the rows are built,
 * or the items get no group.
 */
namespace Phoenix.Gui.Management {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Phoenix.Helpers.Misc;
	using Phoenix.Helpers.Winforms;
	using Phoenix.Model.Bll.Domain;
	using Phoenix.Presenter.Helpers;
	using Phoenix.Presenter.Interfaces;
	using Phoenix.Presenter.Management;
	using Phoenix.Translation;
	using Phoenix.View;
	using Phoenix.View.Helpers;
	using Phoenix.View.Interfaces;

	public partial class FamilyBox : TranslateableForm, IFamilyManager, IClosableBox, IManager {
		private List<RelationType> relationTypes = new List<RelationType>();
		/// <summary>
		/// {0} is filled with the patient's ToString() by the Patient setter through
		/// Translator.Translate.
		/// </summary>
		private const string EXPLANATION =
			"Here is the family of {0}.  Right click in the table to add/modify/remove an entry." +
			"\r\n         Double click on a member of the family to open a session for him/her";

		private const string TITLE = "Family of {0}";
		private Patient patient;
		private FamilyManager presenter;

		public FamilyBox() {
			this.InitializeComponent();
			this.presenter = new FamilyManager(this);
		}
		#region " Events implementation"


		public event EventHandler<EventArgs<Patient>> PatientLoading;

		public event EventHandler<EventArgs<Relation>> RelationDeleted;

		public event EventHandler<EventArgs<Relation>> RelationInserted;

		public event EventHandler<EventArgs<Relation>> RelationUpdated;

		public string Description {
			get { return Translator.Translate("Family"); }
		}

		public Phoenix.Presenter.Interfaces.IconValue IconValue {
			get { return IconValue.Family; }
		}

		public Patient Patient {
			get {
				return this.patient;
			}
			// Also retitles the form and the explanation label, so a null value fails at
			// value.ToString().
			set {
				this.patient = value;
				this.Text = Translator.Translate(TITLE, value.ToString());
				this.lbl_Explanation.Text = Translator.Translate(EXPLANATION, value.ToString());
			}
		}

		public List<RelationType> RelationTypes {
			get { return this.relationTypes; }
			// Each group uses the type Title as both key and header, which is what RefreshGui
			// looks up.
			set {
				this.relationTypes = value;
				this.lv_Family.Groups.Clear();
				foreach (RelationType relationType in this.relationTypes) {
					lv_Family.Groups.Add(new ListViewGroup(relationType.Title, relationType.Title));
				}
			}
		}

		/// <summary>
		/// Refreshed fires before the rebuild so that handlers can update the data RefreshGui
		/// reads.
		/// </summary>
		public void RefreshData() {
			this.Refreshed.Raise(this);
			this.RefreshGui();
		}

		public void RefreshGui() {
			this.lv_Family.Items.Clear();
			foreach (Relation relation in this.Patient.FamilyMembers) {
				ListViewItem relationItem = new ListViewItem(relation.Member.ToString());
				// If no group has this title the indexer yields null and the item stays ungrouped.
				relationItem.Group = lv_Family.Groups[relation.Type.Title];
				// Only "M" maps to the male image, and any other value shows the female one.
				relationItem.ImageKey = relation.Member.Sex == "M" ? "memberM" : "memberF";
				relationItem.Tag = relation;
				this.lv_Family.Items.Add(relationItem);
			}
		}

		/// <summary>
		/// Delete and Update are enabled only while a row is selected.
		/// </summary>
		private void cms_Context_Opening(object sender, CancelEventArgs e) {
			if (this.lv_Family.SelectedItems.Count == 0) {
				this.tsmi_Delete.Enabled = false;
				this.tsmi_Update.Enabled = false;
			}
			else {
				this.tsmi_Delete.Enabled = true;
				this.tsmi_Update.Enabled = true;
			}
		}

		private void FamilyBox_Load(object sender, EventArgs e) {
			this.RefreshData();
		}

		private void lv_Family_ItemActivate(object sender, EventArgs e) {
			if (this.lv_Family.SelectedItems.Count > 0) {
				// Tag holds the Relation stored by RefreshGui.
				Relation relation = this.lv_Family.SelectedItems[0].Tag as Relation;
				this.PatientLoading.Raise(this, new EventArgs<Patient>(relation.Member));
			}
		}

		private void tsmi_Add_Click(object sender, EventArgs e) {
			IRelationManager view = GuiManager.Get<IRelationManager>();
			view.Patient = this.Patient;

			DialogResult result = GuiManager.ShowDialog(view as Form);
			if (result == DialogResult.OK) {
				this.RelationInserted.Raise(this, new EventArgs<Relation>(view.SelectedRelation));
				this.RefreshData();
			}
		}

		private void tsmi_Delete_Click(object sender, EventArgs e) {
			if (this.lv_Family.SelectedItems.Count < 0) {
				return;
			}
			// Answering No stops here without raising any event.
			DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete this relation?"));
			if (result == DialogResult.No) {
				return;
			}
			Relation relation = this.lv_Family.SelectedItems[0].Tag as Relation;
			this.RelationDeleted.Raise(this, new EventArgs<Relation>(relation));
			this.RefreshData();
		}

		private void tsmi_Update_Click(object sender, EventArgs e) {
			if (this.lv_Family.SelectedItems.Count < 0) {
				return;
			}

			Relation relation = this.lv_Family.SelectedItems[0].Tag as Relation;

			IRelationManager view = GuiManager.Get<IRelationManager>();
			view.Patient = this.patient;
			view.SelectedRelation = this.lv_Family.SelectedItems[0].Tag as Relation;
			// Update mode opens the relation dialog on the existing relation, and on OK the edited
			// SelectedRelation is sent.
			view.Usage = Usage.Update;

			DialogResult result = GuiManager.ShowDialog(view as Form);
			if (result == DialogResult.OK) {
				this.RelationUpdated.Raise(this, new EventArgs<Relation>(view.SelectedRelation));
				this.RefreshData();
			}
		}

		public event EventHandler Refreshed;

		public void ShutDown() {
			// Raises the closing logic with fresh, uncancelled arguments before closing.
			this.OnClosing(new CancelEventArgs());
			this.Close();
		}

		#endregion

		void IClosableBox.Close() {
			this.Close();
		}
	}

}
