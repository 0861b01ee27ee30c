using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Phoenix.Helpers.Winforms;
using Phoenix.Translation;

namespace Phoenix.View.Frame
{
    /// <summary>
    /// Lets the user describe a bug. Sending writes the report to the program's log at the Error
    /// level, with the program's version and the system's version; nothing leaves the computer.
    /// </summary>
    public partial class BugTrackerForm : TranslateableForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BugTrackerForm"/> class.
        /// </summary>
        public BugTrackerForm()
        {
            InitializeComponent();
            TranslateForm();
        }

        /// <summary>
        /// The report as written to the log, e.g.
        /// "Bug report: Crash on save / Version: Phoenix 1.0.0.0 / System: Unix 6.1.0.0" followed
        /// by the description, each on its own line.
        /// </summary>
        private string BuildReport()
        {
            // The running program, or this assembly when there is no entry assembly.
            AssemblyName program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();

            StringBuilder report = new StringBuilder();
            report.AppendLine("Bug report: " + tb_Title.Text.Trim());
            report.AppendLine(string.Format("Version: {0} {1}", program.Name, program.Version));
            report.AppendLine("System: " + Environment.OSVersion);
            report.Append(tb_Description.Text);

            return report.ToString();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A report needs a title; the description may stay empty.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            if (tb_Title.Text.Trim().Length == 0)
            {
                MessageBoxes.Exclamation(Translator.Translate("Please give the bug a title."));
                tb_Title.Focus();
                return;
            }

            Logger.Error(BuildReport());

            MessageBoxes.Information(Translator.Translate("The bug report has been written to the logs of the program."));
            Close();
        }
    }
}
