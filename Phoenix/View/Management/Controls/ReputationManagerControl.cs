/*
 * Reputation editor built on the generic base. Only the base name and remarks boxes are mapped to
 * the reputation's Title and Remark.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.View.Helpers;

namespace Phoenix.View.Management.Controls
{
    public class ReputationManagerControl : GeneralManagerControl<Reputation>
    {
        Reputation reputation = new Reputation();

        public ReputationManagerControl()
            : base()
        {
            // New instances start in Add mode. Callers set Usage when they edit an existing item.
            this.Usage = Usage.Add;
        }

        public override Reputation ItemToManage
        {
            get
            {
                // Only Title and Remark are written back. Other members keep whatever the held
                // instance had.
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

        /// <summary>
        /// Does the same as the base SetErrorOnTitle.
        /// </summary>
        public void SetEmptyNameError(string msg)
        {
            ep_Error.SetError(tb_Name, msg);
        }
    }
}
