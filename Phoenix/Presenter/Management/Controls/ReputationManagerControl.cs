/*
 * Edits a Reputation through the name and remark text boxes and starts in insert mode. The getter
 * keeps the instance that was assigned and writes the box texts back into it, so any other values
 * that object carries are preserved between reads.
 */
namespace Phoenix.Presenter.Management.Controls
{
    using log4net;

    using Phoenix.Model.Bll.Domain;
    using Phoenix.Presenter.Helpers;

    public class ReputationManagerControl : GeneralManagerControl<Reputation>
    {
        #region Constructors and Destructors

        public ReputationManagerControl()
        {
            this.Usage = Usage.Insert;
        }

        #endregion

        #region Public Properties

        public override Reputation ItemToManage
        {
            get
            {
                // Each read copies the current texts into the held instance. Before any
                // assignment, that instance is the empty Reputation created by the field
                // initializer.
                this.reputation.Title = this.tb_Name.Text;
                this.reputation.Remark = this.tb_Remarks.Text;
                return this.reputation;
            }

            set
            {
                this.reputation = value;
                this.tb_Name.Text = value.Title;
                this.tb_Remarks.Text = value.Remark;
            }
        }

        #endregion

        #region Public Methods

        public void SetEmptyNameError(string msg)
        {
            // Shows msg in the error provider next to the name box. The caller decides when the
            // name counts as empty.
            this.ep_Error.SetError(this.tb_Name, msg);
        }

        #endregion

        /// <summary>
        /// Starts as a new Reputation so the getter works even if the setter was never called.
        /// </summary>
        private Reputation reputation = new Reputation();
    }
}
