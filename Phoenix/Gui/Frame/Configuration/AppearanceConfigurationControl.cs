/*
 * Edits one setting, the minimum date, through a date picker tied to an AppearanceConfiguration
 * created along with the control. The constructor fills in the translated label and tooltips and
 * loads the picker from the configuration. SaveConfiguration copies the picker back and commits
 * it. Rollback only asks the configuration to roll back and leaves the picker as it is.
 */
using System.Windows.Forms;
using Phoenix.Gui.Configuration;
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;
using Phoenix.View.Helpers;

namespace Phoenix.Gui.Frame.Configuration
{
    public partial class AppearanceConfigurationControl : UserControl, IConfigurationControl
    {
        readonly AppearanceConfiguration appearanceConfiguration = new AppearanceConfiguration();

        private readonly string TipMinimumDate =
            Translator.Translate("This date is the minimum date Phoenix can handle.");

        public AppearanceConfigurationControl()
        {
            InitializeComponent();

            lbl_MinDate.Text = Translator.Translate("Minimum date:");
            tt_Tips.SetToolTip(lbl_MinDate, Translator.Translate(TipMinimumDate));
            tt_Tips.SetToolTip(dtp_MinDate, Translator.Translate(TipMinimumDate));

            // The picker is loaded once, here; later calls to Rollback do not reload it.
            dtp_MinDate.Value = appearanceConfiguration.MinDate;
        }

        #region IConfigurationControl Members

        public void Rollback()
        {
            appearanceConfiguration.Rollback();
        }

        public void SaveConfiguration()
        {
            // The picker value has to be copied in before the commit, or the commit would store
            // the old date.
            appearanceConfiguration.MinDate = dtp_MinDate.Value;
            appearanceConfiguration.CommitChanges();
        }

        #endregion
    }
}
