/*
 * Shows one team member at a time from a list that Add fills. Next and Previous move a shared
 * index that wraps at both ends and then redraw the labels and picture. The navigation buttons
 * call them and then raise Navigated. Clicking the website label starts its text as a process and
 * logs any failure.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using System.Windows.Forms;
using System.Drawing;
using Phoenix.Helpers.Misc;

namespace Phoenix.View.Frame.Controls
{
    public partial class CreditsViewer : UserControl
    {
        private const string COUNTER = "of {0}";

        // Variables
        private ILog logger = LogManager.GetLogger(typeof(CreditsViewer));
        /// <summary>
        /// Position of the member on screen; it starts at 0, so the first Add shows the first
        /// member.
        /// </summary>
        private int index;
        private List<TeamMember> credits = new List<TeamMember>();

        public CreditsViewer()
        {
            InitializeComponent();
        }

        public event EventHandler Navigated;

        // Methods
        public void Add(TeamMember temMember)
        {
            // Appends the member and redraws the one at the current index, which does not move to
            // the new member.
            credits.Add(temMember);
            Display();
        }

        public void Next()
        {
            // Wraps forward: with 3 members, index 2 becomes 3, which is above 2, so it resets to
            // 0.
            if (++index > credits.Count - 1)
            {
                index = 0;
            }

            Display();
        }

        public void Previous()
        {
            // Wraps backward: with 3 members, index 0 becomes -1 and is set to 2.
            if (--index < 0)
            {
                index = credits.Count - 1;
            }

            Display();
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            Next();

            // Navigated is raised only after a button click, not when Next or Previous are called
            // directly.
            Navigated.Raise(this);
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            Previous();

            Navigated.Raise(this);
        }

        private void Display()
        {
            // Reads credits[index], so the list must hold at least one member before any Display
            // call.
            lbl_FirstName.Text = credits[index].FirstName;
            lbl_Function.Text = credits[index].Function;
            lbl_LastName.Text = credits[index].LastName;
            llb_Website.Text = credits[index].Website;
            pb_Picture.Image = credits[index].Picture;
        }

        private void llb_Website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link text itself is started as a process; errors are logged rather than
                // passed to the caller.
                System.Diagnostics.Process.Start(llb_Website.Text);
            }
            catch (Exception ex)
            {
                logger.Error("Impossible to execute the url form the credits", ex);
            }
        }

        #region Internal class

        public class TeamMember
        {
            public TeamMember()
            {
                // Every member starts with a default picture from the calling assembly's
                // resources, which the caller can replace.
                Picture = ResourceHelper.GetImage(Assembly.GetCallingAssembly(), "Resources.face.gif");
            }

            // Properties
            public string FirstName { get; set; }
            public string Function { get; set; }
            public string LastName { get; set; }
            public Image Picture { get; set; }
            public string Website { get; set; }
        }

        #endregion
    }
}
