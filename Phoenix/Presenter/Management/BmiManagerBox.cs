using Phoenix.Helpers.Winforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;
using Phoenix.View;
using Phoenix.View.Input;

namespace Phoenix.Presenter.Management
{
    /// <summary>
    /// The manager showing the Bmi information.
    /// It is up to the application to keep this form up-to-date.
    /// </summary>
    public partial class BmiManagerBox : TranslateableForm, IBmiManagerPresenter, IManager
    {
        #region Constants

        /// <summary>
        /// These names must match the legend, series and title names set in the designer, because
        /// the chart collections are looked up by name and an unmatched name throws.
        /// </summary>
        private const string LEGEND_1 = "Legend";
        private const string SERIE_BMI = "Bmi";
        private const string SERIE_HEIGHT = "Height";
        private const string SERIE_OVERWEIGHT = "Overweight";
        private const string SERIE_UNDERWEIGHT = "Underweight";
        private const string SERIE_WEIGHT = "Weight";
        private const string TITLE = "Title";

        #endregion

        #region Members

        private BmiModel presenter = null;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="BmiManagerBox"/> class.
        /// </summary>
        public BmiManagerBox()
        {
            Logger = LogManager.GetLogger(typeof(BmiManagerBox));
            presenter = new BmiModel(this);
            // Day-first date format for the list's date column. It is read only when items are
            // built, so a new value takes effect at the next RefreshGui.
            DateFormat = "dd/MM/yyyy";

            // Initialize the interface
            InitializeComponent();

            // Translate this form in the proper language
            TranslateForm();

            // Initialize the gui components
            chart_Bmi.Legends[LEGEND_1].InsideChartArea = "";
            // An empty InsideChartArea keeps each legend outside the plot area, even though the
            // designer docks it to the "Default" area.
            chart_Height.Legends[LEGEND_1].InsideChartArea = "";
            chart_Weight.Legends[LEGEND_1].InsideChartArea = "";
        }

        #region IManager Members

        /// <summary>
        /// Is triggered when the user has requested the control to close.
        /// </summary>
        public event EventHandler ControlClosing;

        public string DateFormat
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the description of the manager.
        /// </summary>
        public string Description
        {
            get { return "Bmi history"; }
        }

        /// <summary>
        /// Gets the icon value (related to <see cref="Description"/>).
        /// </summary>
        public IconValue IconValue
        {
            get { return IconValue.Bmi; }
        }

        /// <summary>
        /// Is triggered when a BMI should be deleted.
        /// The event contains the BMI that should be removed.
        /// </summary>
        public event EventHandler<EventArgs<BMI>> Deleted;

        public event EventHandler Refreshed;

        public Patient Patient
        {
            get;
            set;
        }

        public void OnControlClosing()
        {
            ControlClosing.Raise(this);
        }

        public void OnRefreshed()
        {
            Refreshed.Raise(this);
        }

        /// <summary>
        /// Only raises Refreshed. The charts and list are redrawn by RefreshGui, not here.
        /// </summary>
        public void RefreshData()
        {
            Refreshed.Raise(this);
        }

        /// <summary>
        /// Refreshes the interface.
        /// </summary>
        public void RefreshGui()
        {
            // Patient must be set before the first refresh. Load asserts the same before it calls
            // this method.
            Assert.IsTrue(Patient != null, "Impossible to load the bmi history if the patient is not set!");

            // Initialize the data in the series
            if (chart_Bmi.Series.Count > 0)
            {
                // The list and the charts are rebuilt from Patient.BmiHistory on every call, so
                // they always mirror the patient's current history.
                lv_Bmi.Items.Clear();

                // Clear previous bmi history
                chart_Bmi.Series[SERIE_BMI].Points.Clear();
                chart_Bmi.Series[SERIE_OVERWEIGHT].Points.Clear();
                chart_Bmi.Series[SERIE_UNDERWEIGHT].Points.Clear();

                chart_Height.Series[SERIE_HEIGHT].Points.Clear();

                chart_Weight.Series[SERIE_WEIGHT].Points.Clear();

                // Query all BMIs
                IOrderedEnumerable<BMI> bmiHistory = Patient.BmiHistory.OrderBy(e => e.Date);
                List<double> bmi = new List<double>();
                List<double> bmiOver = new List<double>();
                List<double> bmiUnder = new List<double>();
                List<double> height = new List<double>();
                List<double> weight = new List<double>();
                List<DateTime> date = new List<DateTime>();

                foreach (BMI currentBmi in bmiHistory)
                {
                    // Add the current bmi to the list
                    InsertListViewItem(currentBmi);

                    // Add the values to the chart
                    bmi.Add(currentBmi.Index);
                    // The threshold series get one constant point per measurement date, so they
                    // draw as flat reference lines spanning exactly the dates of the BMI line.
                    bmiOver.Add(25);
                    bmiUnder.Add(18.4);
                    height.Add(currentBmi.Height);
                    weight.Add(currentBmi.Weight);
                    date.Add(currentBmi.Date);
                }

                // DataBindXY replaces each series' points, which removes the designer's (0,0)
                // placeholder. All lists have one entry per measurement in date order, so the x
                // values line up across series. An empty history leaves every series without
                // points.
                chart_Bmi.Series[SERIE_BMI].Points.DataBindXY(date, bmi);
                chart_Bmi.Series[SERIE_OVERWEIGHT].Points.DataBindXY(date, bmiOver);
                chart_Bmi.Series[SERIE_UNDERWEIGHT].Points.DataBindXY(date, bmiUnder);
                chart_Height.Series[SERIE_HEIGHT].Points.DataBindXY(date, height);
                chart_Weight.Series[SERIE_WEIGHT].Points.DataBindXY(date, weight);
            }
        }

        /// <summary>
        /// Shut down the form nicely.
        /// </summary>
        public void ShutDown()
        {
            // Closing handlers run with a fresh CancelEventArgs before Close is called.
            OnClosing(new CancelEventArgs());
            Close();
        }

        #endregion

        #region Event handling

        private void BmiManagerBox_Load(object sender, EventArgs e)
        {
            Assert.IsNotNull(Patient, "Patient", "The BmiManager should contain a patient!");

            // The designer text holds a {0} placeholder that is filled with the patient here. This
            // only works once, on the designer text.
            lbl_Explanation.Text = Translator.Translate(lbl_Explanation.Text, Patient);
            Text = string.Format("Bmi: {0}", Patient);

            chart_Bmi.Titles[TITLE].Text = Translator.Translate("BMI history of {0}.", Patient);
            chart_Weight.Titles[TITLE].Text = Translator.Translate("Weight history of {0}.", Patient);
            chart_Height.Titles[TITLE].Text = Translator.Translate("Height history of {0}.", Patient);

            RefreshGui();
        }

        /// <summary>
        /// Updates the context menu for the bmi list.
        /// </summary>
        private void cms_Menu_Opening(object sender, CancelEventArgs e)
        {
            // Edit and delete are only possible when a bmi is selected
            if (lv_Bmi.SelectedItems.Count == 0)
            {
                tsmi_DeleteBmi.Enabled = false;
                tsmi_EditBmi.Enabled = false;
            }
            else
            {
                tsmi_DeleteBmi.Enabled = true;
                tsmi_EditBmi.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the selected item(s) from the list view.
        /// </summary>
        private void DeleteSelectedItem()
        {
            if (lv_Bmi.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so the first selected item is the only one.
                BMI selectedBmi = lv_Bmi.SelectedItems[0].Tag as BMI;
                Assert.IsTrue(selectedBmi != null, "The selected node in the ListView should contain BMI whose not null!");

                // The Remove dialog acts as the confirmation. Cancelling leaves the history
                // untouched and raises nothing.
                BmiInput frmInput = new BmiInput { BmiToManage = selectedBmi, Usage = Usage.Delete };
                DialogResult dlg = frmInput.ShowDialog();

                if (dlg != DialogResult.OK)
                    return;

                // Delete is handled by parent
                Deleted.Raise(this, new EventArgs<BMI>(selectedBmi));

                // Refresh the GUI
                RefreshGui();
            }
        }

        /// <summary>
        /// Inserts the items in the list view.
        /// </summary>
        /// <param name="bmi">The bmi.</param>
        private void InsertListViewItem(BMI bmi)
        {
            // Create the item that will go in the listview
            // Each listviewitem has the bmi as tag
            ListViewItem lvi = new ListViewItem(bmi.Date.ToString(DateFormat));
            // Numbers are formatted with the current culture.
            ListViewItem.ListViewSubItem lvisHeight = new ListViewItem.ListViewSubItem(lvi, bmi.Height.ToString());
            ListViewItem.ListViewSubItem lvisWeight = new ListViewItem.ListViewSubItem(lvi, bmi.Weight.ToString());
            ListViewItem.ListViewSubItem lvisBmi = new ListViewItem.ListViewSubItem(lvi, bmi.Index.ToString());
            ListViewItem.ListViewSubItem lvisState = new ListViewItem.ListViewSubItem(lvi, "");
            lvisState.Text = Translator.Translate(bmi.TextStatus);

            lvi.Tag = bmi;
            lvi.SubItems.Add(lvisHeight);
            lvi.SubItems.Add(lvisWeight);
            lvi.SubItems.Add(lvisBmi);
            lvi.SubItems.Add(lvisState);

            // Add it to the list container
            lv_Bmi.Items.Add(lvi);
        }

        private void InsertNewItem()
        {
            // The dialog is pre-filled with the patient's current height.
            BmiInput frmInput = new BmiInput { LastHeight = Patient.Height };
            DialogResult dlg = frmInput.ShowDialog();

            if (dlg != DialogResult.OK)
                return;

            // Update the patient based on the new values
            UpdatePatient(frmInput.BmiToManage);

            // Add it
            Patient.Add(frmInput.BmiToManage);
            // Listeners are told after the patient has been changed, so they see the new
            // measurement.
            Refreshed.Raise(this);

            RefreshGui();
        }

        /// <summary>
        /// Is triggered when the user has pressed one of the keys in the listview.
        /// </summary>
        private void lv_Bmi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedItem();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                InsertNewItem();
            }
        }

        /// <summary>
        /// Inserts a new bmi.
        /// </summary>
        private void tsmi_AddBmi_Click(object sender, EventArgs e)
        {
            InsertNewItem();
        }

        /// <summary>
        /// Deletes the selected bmi
        /// </summary>
        private void tsmi_DeleteBmi_Click(object sender, EventArgs e)
        {
            DeleteSelectedItem();
        }

        /// <summary>
        /// Edits the selected bmi
        /// </summary>
        private void tsmi_EditBmi_Click(object sender, EventArgs e)
        {
            // This method indexes the selection without checking it. The menu item is enabled only
            // when cms_Menu_Opening finds a selection.
            BMI bmi = lv_Bmi.SelectedItems[0].Tag as BMI;
            Assert.IsNotNull(bmi, "bmi");

            BmiInput frmInput = new BmiInput { BmiToManage = bmi, Usage = Usage.Update };
            DialogResult dlg = frmInput.ShowDialog();
            if (dlg != DialogResult.OK)
                return;

            // Update the patient based on the new values
            UpdatePatient(frmInput.BmiToManage);

            Refreshed.Raise(this);
            RefreshGui();
        }

        #endregion

        /// <summary>
        /// Updates the patient with the informations from the Bmi.
        /// </summary>
        /// <param name="bmi">The bmi.</param>
        private void UpdatePatient(BMI bmi)
        {
            // Any added or edited measurement overwrites the patient's height, whatever its date.
            // The assignment is skipped when the value is unchanged.
            if (Patient.Height != bmi.Height)
            {
                Patient.Height = bmi.Height;
            }
        }
    }
}
