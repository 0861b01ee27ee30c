/*
 * Lets the user edit the search box's default view, splitter distance and minimum search date. A
 * SearchBoxConfiguration instance, created with the control, seeds the three editors in the
 * constructor. The read-only properties read the current values back from the editors.
 * SaveConfiguration copies them into that configuration and commits it, and Rollback is handed
 * straight to the configuration.
 */
using System;
using System.Windows.Forms;
using Phoenix.Main.Configuration;
using Phoenix.Presenter.SearchBox;

namespace Phoenix.Main.Frame.Configuration
{
    public partial class SearchBoxConfigurationControl : UserControl
    {
        public SearchBoxConfigurationControl()
        {
            InitializeComponent();

            // The combo box lists every SearchBoxView value, so SelectedItem below can be set to
            // the stored enum value directly.
            this.cb_DefaultView.DataSource = Enum.GetValues(typeof(SearchBoxView));

            this.cb_DefaultView.SelectedItem = searchBoxConfiguration.SearchBoxView;
            // The designer caps this editor at 35535 and leaves the minimum at 0; NumericUpDown
            // throws if the stored value falls outside that range.
            this.nud_SplitteDistance.Value = searchBoxConfiguration.SplitterDistance;
            this.dtp_MinDate.Value = searchBoxConfiguration.MinimumDate;


            // The tip strings are field initializers, which run before this constructor body, so
            // they are already translated when assigned here.
            this.tt_Tips.SetToolTip(this.cb_DefaultView, TipDefaultView);
            this.tt_Tips.SetToolTip(this.nud_SplitteDistance, TipSplitteDistance);

            this.tt_Tips.SetToolTip(this.lbl_DefaultView, TipDefaultView);
            this.tt_Tips.SetToolTip(this.lbl_SplitterDistance, TipSplitteDistance);

            this.tt_Tips.SetToolTip(this.lbl_MinDate, TipMinimumDate);
            this.tt_Tips.SetToolTip(this.dtp_MinDate, TipMinimumDate);


            this.lbl_DefaultView.Text = Translation.Translator.Translate("Default view");
            this.lbl_SplitterDistance.Text = Translation.Translator.Translate("Splitter distance");
            this.lbl_MinDate.Text = Translation.Translator.Translate("Minimum search date");

		}

        private SearchBoxConfiguration searchBoxConfiguration = new SearchBoxConfiguration();

        public SearchBoxView DefaultView
        {
            get { return (SearchBoxView)this.cb_DefaultView.SelectedItem; }
        }

        private string TipDefaultView = Translation.Translator.Translate("The default view indicates how the searchbox displays the results in the window.");
        private string TipMinimumDate = Translation.Translator.Translate("This date is the minimum date whereon a search can be done");
        private string TipSplitteDistance = Translation.Translator.Translate("The heigth of the criterion panel in the searchbox.");

        public DateTime MinimumDate
        {
            get { return this.dtp_MinDate.Value; }
        }

        public int SplitterDistance
        {
            get { return (int)this.nud_SplitteDistance.Value; }
        }



        public void Rollback()
        {
            this.searchBoxConfiguration.Rollback();
        }

        public void SaveConfiguration()
        {
            // All three values come from the editors rather than from the constructor's seed, so
            // whatever the user changed is what gets committed.
            this.searchBoxConfiguration.SplitterDistance = this.SplitterDistance;
            this.searchBoxConfiguration.SearchBoxView = this.DefaultView;
            this.searchBoxConfiguration.MinimumDate = this.MinimumDate;
            this.searchBoxConfiguration.Commit();
        }
    }
}
