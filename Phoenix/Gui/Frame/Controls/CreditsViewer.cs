/*
 * Shows one team member at a time in the designer-built layout and steps through the list in a
 * loop. Add appends to credits, and Next and Previous move index with wrap-around; each then calls
 * Display, which copies the member at index into the labels, the link and the picture. Only the
 * button handlers raise Navigated, so calling Next or Previous from code does not notify
 * listeners.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using Phoenix.Helpers.Misc;
using log4net;
using Phoenix.Translation;

namespace Phoenix.Gui.Frame.Controls
{
    /// <summary>
    /// Displays all the amazing people behind this release.
    /// </summary>
    public partial class CreditsViewer : System.Windows.Forms.UserControl
    {
        public CreditsViewer()
        {
            InitializeComponent();
        }

        #region Fields

        private const string COUNTER = "of {0}";
        
        private List<TeamMember> credits = new List<TeamMember>();

        private int index = 0;

        private ILog logger = LogManager.GetLogger(typeof(CreditsViewer));

        #endregion

        #region Events

        public event EventHandler Navigated;

        #endregion

        #region Methods

        /// <summary>
        /// Redisplays the member at the current index, not the one just added; after the first Add
        /// this is the first member.
        /// </summary>
        public void Add(TeamMember temMember)
        {
            credits.Add(temMember);
            Display();
        }

        /// <summary>
        /// Wraps past the end: with three members and index at 2, index becomes 3, which exceeds 2,
        /// so it resets to 0. Display needs at least one member in credits.
        /// </summary>
        public void Next()
        {
            if (++index > credits.Count - 1) index = 0;
            Display();
        }

        /// <summary>
        /// Wraps before the start: from index 0 it drops to -1 and moves to the last member, index
        /// 2 when there are three.
        /// </summary>
        public void Previous()
        {
            if (--index < 0) index = credits.Count - 1;
            Display();
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            Next();
            Navigated.Raise(this);
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            Previous();
            Navigated.Raise(this);
        }

        private void Display()
        {
            lbl_FirstName.Text = credits[index].FirstName;
            lbl_Function.Text = credits[index].Function;
            lbl_LastName.Text = credits[index].LastName;
            llb_Website.Text = credits[index].Website;
            pb_Picture.Image = credits[index].Picture;
        }

        /// <summary>
        /// The label's displayed text is what Process.Start opens, and any failure is logged and
        /// swallowed.
        /// </summary>
        private void llb_Website_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(llb_Website.Text);
            }
            catch (Exception ex)
            {
                logger.Error("Impossible to execute the url form the credits", ex);
            }
        }
        #endregion

        #region TeamMember class

        public class TeamMember
        {
            /// <summary>
            /// Each member starts with an embedded default picture, taken from the assembly of the
            /// code that calls this constructor; setting Picture replaces it.
            /// </summary>
            public TeamMember()
            {
                Picture = ResourceHelper.GetImage(Assembly.GetCallingAssembly(), "Resources.face.gif");
            }

            private string firstName;

            public string FirstName
            {
                get { return firstName; }
                set { firstName = value; }
            }

            private string function;

            public string Function
            {
                get { return function; }
                set { function = value; }
            }

            private string lastName;

            public string LastName
            {
                get { return lastName; }
                set { lastName = value; }
            }

            private Image picture;

            public Image Picture
            {
                get { return picture; }
                set { picture = value; }
            }



            private string website;

            public string Website
            {
                get { return website; }
                set { website = value; }
            }
        }
        #endregion
    }
}
