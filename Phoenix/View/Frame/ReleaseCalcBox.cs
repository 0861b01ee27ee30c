using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Phoenix.Helpers.Winforms;
using Phoenix.Translation;

namespace Phoenix.View.Frame
{
    /// <summary>
    /// Converts a build date into a release number and back, following the automatic version
    /// numbers of .NET ("1.0.*"): the build is the number of days since 1 January 2000 and the
    /// revision the number of seconds since midnight divided by two, both in local time. For
    /// example 15 March 2010 at 14:30:00 gives build 3726 and revision 26100.
    /// </summary>
    public partial class ReleaseCalcBox : TranslateableForm
    {
        #region Constants

        /// <summary>
        /// Day 0 of the build numbers.
        /// </summary>
        private static readonly DateTime Origin = new DateTime(2000, 1, 1);

        /// <summary>
        /// A version part is at most 65534 (UInt16.MaxValue - 1).
        /// </summary>
        private const int MAX_BUILD = 65534;

        /// <summary>
        /// The last two-second step of a day: 86399 / 2.
        /// </summary>
        private const int MAX_REVISION = 43199;

        #endregion Constants

        #region Fields

        private readonly Version version;

        /// <summary>
        /// True while one side is updated from the other, so that the change does not come back.
        /// </summary>
        private bool updating;

        #endregion Fields

        /// <summary>
        /// Initializes a new instance of the <see cref="ReleaseCalcBox"/> class with the version
        /// of the running program.
        /// </summary>
        public ReleaseCalcBox()
        {
            // The running program, or this assembly when there is no entry assembly. It is read
            // first because translating the form already changes the date.
            version = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;

            InitializeComponent();
            TranslateForm();

            DateTimeFormatInfo format = CultureInfo.CurrentCulture.DateTimeFormat;
            dtp_Date.CustomFormat = format.ShortDatePattern + " " + format.LongTimePattern;
            dtp_Date.MinDate = Origin;
            dtp_Date.MaxDate = DateOf(MAX_BUILD, MAX_REVISION).AddSeconds(1);

            lbl_CurrentVersion.Text = Translator.Translate("Version of this program: {0}", version);

            // A version without build or revision numbers starts from now.
            if (version.Build >= 0 && version.Build <= MAX_BUILD && version.Revision >= 0 && version.Revision <= MAX_REVISION)
            {
                SetNumbers(version.Build, version.Revision);
                UpdateDate();
            }
            else
            {
                dtp_Date.Value = DateTime.Now;
                UpdateNumbers();
            }
        }

        #region Conversions

        private static int BuildOf(DateTime date)
        {
            return (date.Date - Origin).Days;
        }

        private static DateTime DateOf(int build, int revision)
        {
            return Origin.AddDays(build).AddSeconds(revision * 2);
        }

        private static int RevisionOf(DateTime date)
        {
            return (int)(date.TimeOfDay.TotalSeconds / 2);
        }

        #endregion Conversions

        #region Private methods

        private void SetNumbers(int build, int revision)
        {
            updating = true;
            nud_Build.Value = build;
            nud_Revision.Value = revision;
            updating = false;
        }

        /// <summary>
        /// Shows the release with the major and minor numbers of the running program.
        /// </summary>
        private void ShowRelease()
        {
            lbl_Release.Text = string.Format("{0}.{1}.{2}.{3}",
                Math.Max(version.Major, 0), Math.Max(version.Minor, 0), nud_Build.Value, nud_Revision.Value);
        }

        private void UpdateDate()
        {
            updating = true;
            dtp_Date.Value = DateOf((int)nud_Build.Value, (int)nud_Revision.Value);
            updating = false;

            ShowRelease();
        }

        private void UpdateNumbers()
        {
            SetNumbers(BuildOf(dtp_Date.Value), RevisionOf(dtp_Date.Value));

            ShowRelease();
        }

        #endregion Private methods

        #region Event handlers

        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dtp_Date_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                UpdateNumbers();
            }
        }

        private void nud_ValueChanged(object sender, EventArgs e)
        {
            if (!updating)
            {
                UpdateDate();
            }
        }

        #endregion Event handlers
    }
}
