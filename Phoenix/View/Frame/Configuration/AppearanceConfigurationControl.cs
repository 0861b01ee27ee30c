/*
 * Lets the user edit the appearance settings, currently only the minimum date, through an
 * AppearanceConfiguration it owns. The constructor shows the stored date in the picker.
 * SaveConfiguration writes the picker value back and commits it, and Rollback hands off to the
 * configuration object, so the hosting dialog decides when either happens.
 */
using System.Windows.Forms;
using Phoenix.Translation;
using Phoenix.View.Configuration;

namespace Phoenix.View.Frame.Configuration
{
    public partial class AppearanceConfigurationControl : UserControl, IConfigurationControl
    {

        #region Variables
        private AppearanceConfiguration appearanceConfiguration = new AppearanceConfiguration();
        private string TipMinimumDate = Translator.Translate( "This date is the minimum date Phoenix can handle." );
        #endregion

        #region Methods

        /// <summary>
        /// Create a new Appearance instance
        /// </summary>
        public AppearanceConfigurationControl()
        {
            this.InitializeComponent();

            // Assigning values to controls
            lbl_MinDate.Text = Translator.Translate( "Minimum date:" );
            this.tt_Tips.SetToolTip( this.lbl_MinDate , Translator.Translate( TipMinimumDate ) );
            this.tt_Tips.SetToolTip( this.dtp_MinDate , Translator.Translate( TipMinimumDate ) );

            // The picker starts at the stored date; edits stay only in the picker until
            // SaveConfiguration runs.
            dtp_MinDate.Value = appearanceConfiguration.MinDate;
        }

        /// <summary>
        /// Rollback changes comitted to the object
        /// </summary>
        public void Rollback()
        {
            // Hands off to the configuration object; the picker itself is left as it is.
            this.appearanceConfiguration.Rollback();
        }

        /// <summary>
        /// Save the configuration of appearance
        /// </summary>
        public void SaveConfiguration()
        {
            // The date must be assigned before CommitChanges so the commit includes the edited
            // value.
            this.appearanceConfiguration.MinDate = this.dtp_MinDate.Value;
            this.appearanceConfiguration.CommitChanges();
        }

        #endregion
    }
}
