using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Translation;
using Phoenix.View.Frame.Controls;

namespace Phoenix.View.Frame
{
    /// <summary>
    /// Shows the name and version of the program and credits its stored users, the doctors of
    /// the practice. Without any user the credits are hidden.
    /// </summary>
    public partial class AboutBox : TranslateableForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AboutBox"/> class.
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();
            TranslateForm();

            // The running program, or this assembly when the program is started by a host that
            // has no entry assembly.
            AssemblyName program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();

            Text = Translator.Translate("About {0}", program.Name);
            lbl_Program.Text = program.Name;
            lbl_Version.Text = Translator.Translate("Version {0}", program.Version);
        }

        /// <summary>
        /// Reads the stored users; an unreadable store is logged and gives no credits.
        /// </summary>
        private List<User> LoadUsers()
        {
            try
            {
                return RepositoryFactory.Get<IUserRepository>().GetAllRows() ?? new List<User>();
            }
            catch (Exception ex)
            {
                Logger.Warn("Impossible to load the users for the credits", ex);
                return new List<User>();
            }
        }

        /// <summary>
        /// Fills the credits with the users, or hides them and shrinks the form by their height.
        /// </summary>
        private void AboutBox_Load(object sender, EventArgs e)
        {
            List<User> users = LoadUsers();

            foreach (User user in users)
            {
                cv_Credits.Add(new CreditsViewer.TeamMember
                {
                    FirstName = user.FirstName,
                    LastName = user.LastName,
                    Function = "Doctor".Translate(),
                    Website = string.Empty
                });
            }

            if (users.Count == 0)
            {
                int height = gb_Credits.Height + gb_Credits.Margin.Vertical;
                gb_Credits.Visible = false;
                tlp_General.RowStyles[2].Height = 0;
                Height -= height;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
