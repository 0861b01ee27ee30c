using System;
using Phoenix.View.Properties;
using SearchBoxView = Phoenix.Presenter.Search.SearchBox.SearchBoxView;

namespace Phoenix.View.Configuration
{
    /// <summary>Represents the appearance of the appliciation.</summary>
    public class AppearanceConfiguration : IConfigurationMemento
    {
        /// <summary>This class holds a snapshot of the state that is saved.</summary>
        internal class Memento
        {
            /// <summary>Gets or sets the minimum date.</summary>
            /// <value>The minimum date.</value>
            public DateTime MinimumDate { get; set; }

            /// <summary>Gets or sets the search box view.</summary>
            /// <value>The search box view.</value>
            public SearchBoxView SearchBoxView { get; set; }

            /// <summary>Gets or sets the splitter distance.</summary>
            /// <value>The splitter distance of the SearchBox.</value>
            public int SplitterDistance { get; set; }
        }

        /// <summary>
        /// Snapshot taken by SaveState and restored by Rollback. It is never null, because the
        /// constructor fills it.
        /// </summary>
        private Memento state;

        /// <summary>Initializes a new instance of the <see cref="AppearanceConfiguration"/> class.</summary>
        public AppearanceConfiguration() {
            // Snapshots the settings as loaded, so a Rollback before any explicit SaveState
            // returns to those values.
            this.SaveState();
        }

        /// <summary>Gets or sets the height of the doctor criterion panel.</summary>
        /// <value>The height of the doctor criterion panel.</value>
        public int DoctorCriterionPanelHeight {
            get { return Settings.Default.SearchBox_DoctorCriterionPanelHeight; }
            set { Settings.Default.SearchBox_DoctorCriterionPanelHeight = value; }
        }

        /// <summary>Gets or sets the earliest date allowed in the system.</summary>
        /// <value>The earliest date.</value>
        public DateTime MinDate {
            get { return Settings.Default.General_MinimumDate; }
            set { Settings.Default.General_MinimumDate = value; }
        }

        /// <summary>Gets or sets the height of the patient criterion panel.</summary>
        /// <value>The height of the patient criterion panel.</value>
        public int PatientCriterionPanelHeight {
            get { return Settings.Default.SearchBox_PatientCriterionPanelHeight; }
            set { Settings.Default.SearchBox_PatientCriterionPanelHeight = value; }
        }

        /// <summary>Gets or sets the size of the picture to warn.</summary>
        /// <value>The size of the picture to warn.</value>
        public int PictureSizeToWarn {
            get { return Settings.Default.General_PictureSizeToWarn; }
            set { Settings.Default.General_PictureSizeToWarn = value; }
        }

        /// <summary>Gets or sets the search box view.</summary>
        /// <value>The search box view.</value>
        public SearchBoxView SearchBoxView {
            // The view is stored as a string. Enum.Parse is case-sensitive and throws
            // ArgumentException if the stored text names no SearchBoxView member.
            get { return (SearchBoxView)Enum.Parse(typeof(SearchBoxView), Settings.Default.SearchBox_DefaultView); }
            set { Settings.Default.SearchBox_DefaultView = value.ToString(); }
        }

        private Memento State {
            get { return state; }
            set { state = value; }
        }

        #region IConfigurationMemento Membres

        /// <summary>Commits the changes.</summary>
        public void CommitChanges() {
            // Commit the changes.
            Settings.Default.Save();
        }
        /// <summary>Rollbacks the current configuration to the saved state.</summary>
        public void Rollback() {
            // Rollback to the commit state.
            this.SearchBoxView = State.SearchBoxView;
            // The memento's SplitterDistance holds the patient criterion panel height, matching
            // SaveState. Only the view, this height and the minimum date are restored;
            // DoctorCriterionPanelHeight and PictureSizeToWarn keep their current values. Rollback
            // only changes Settings.Default in memory; CommitChanges is needed to persist.
            this.PatientCriterionPanelHeight = State.SplitterDistance;
            this.MinDate = State.MinimumDate;
        }

        /// <summary>Saves the state.</summary>
        public void SaveState() {
            // Set the state of the system.
            Memento m = new Memento();
            m.SearchBoxView = (SearchBoxView)Enum.Parse(typeof(SearchBoxView), Settings.Default.SearchBox_DefaultView);
            // Stored under SplitterDistance, but the value is the patient criterion panel height.
            m.SplitterDistance = Settings.Default.SearchBox_PatientCriterionPanelHeight;
            m.MinimumDate = Settings.Default.General_MinimumDate;
            this.State = m;
        }

        #endregion
    }
}
