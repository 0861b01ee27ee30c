/*
 * Exposes three search-box settings (minimum date, default view and splitter distance) as
 * read-write properties that go straight to Settings.Default, and keeps a snapshot of them so
 * edits can be undone. The constructor takes that snapshot. Setters change only the in-memory
 * settings until CommitChanges persists them. Rollback writes the snapshot back through the
 * setters, and calling SaveState again moves the undo point to the current values.
 */
#region

using System;
using Phoenix.View.Configuration;
using Phoenix.View.Properties;
using static Phoenix.Presenter.Search.SearchBox;

#endregion

namespace Phoenix.Main.Configuration
{
    public class SearchBoxConfiguration : IConfigurationMemento
    {
        public SearchBoxConfiguration()
        {
            // Taking the snapshot here means Rollback has values to restore even if SaveState is
            // never called explicitly.
            SaveState();
        }

        #region interface members

        public DateTime MinimumDate
        {
            get
            {
                return Settings.Default.General_MinimumDate;
            }
            set
            {
                Settings.Default.General_MinimumDate = value;
            }
        }

        public SearchBoxView SearchBoxView
        {
            get
            {
                // The view is stored as the enum member's name string; Enum.Parse throws if the
                // stored text names no member.
                return (SearchBoxView)Enum.Parse(typeof(SearchBoxView), Settings.Default.SearchBox_DefaultView);
            }
            set
            {
                Settings.Default.SearchBox_DefaultView = value.ToString();
            }
        }

        public int SplitterDistance
        {
            get
            {
                return Settings.Default.SearchBox_PatientCriterionPanelHeight;
            }
            set
            {
                Settings.Default.SearchBox_PatientCriterionPanelHeight = value;
            }
        }

        #endregion

        #region private members

        private Memento State
        {
            get;
            set;
        }

        #endregion

        #region interface methods

        public void CommitChanges()
        {
            // Persists Settings.Default as a whole; until this runs, setter changes live only in
            // memory.
            Settings.Default.Save();
        }

        public void Rollback()
        {
            // Restores the in-memory settings only; CommitChanges must run afterwards for the
            // restored values to be saved.
            SearchBoxView = State.SearchBoxView;
            SplitterDistance = State.SplitterDistance;
            MinimumDate = State.MinimumDate;
        }

        public void SaveState()
        {
            Memento state = new Memento();

            // Reads the settings directly rather than through the properties, with the same parse
            // rule as the SearchBoxView getter.
            state.SearchBoxView = (SearchBoxView)Enum.Parse(typeof(SearchBoxView), Settings.Default.SearchBox_DefaultView);
            state.SplitterDistance = Settings.Default.SearchBox_PatientCriterionPanelHeight;
            state.MinimumDate = Settings.Default.General_MinimumDate;

            State = state;
        }

        #endregion

        #region internal classes

        /// <summary>
        /// Plain holder for the three values captured by SaveState and read back by Rollback.
        /// </summary>
        internal class Memento
        {
            public Memento()
            {
            }

            #region interface members

            public DateTime MinimumDate
            {
                get;
                set;
            }

            public SearchBoxView SearchBoxView
            {
                get;
                set;
            }

            public int SplitterDistance
            {
                get;
                set;
            }

            #endregion
        }

        #endregion
    }
}
