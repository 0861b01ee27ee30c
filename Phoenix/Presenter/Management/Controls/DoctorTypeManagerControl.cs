/*
 * Turns the name and remark text boxes into a DoctorType and back. The getter builds a new
 * DoctorType on every read, so only Title and Remark are carried over, and nothing else from an
 * earlier assigned item is kept.
 */
namespace Phoenix.Presenter.Management.Controls
{
    using Phoenix.Model.Bll.Domain;
    
    public class DoctorTypeManagerControl : GeneralManagerControl<DoctorType>
    {
        #region Constructors and Destructors

        public DoctorTypeManagerControl()
        {
        }

        #endregion

        #region Public Properties

        public override DoctorType ItemToManage
        {
            get
            {
                return new DoctorType {
                  Title = this.tb_Name.Text,
                  Remark = this.tb_Remarks.Text,
                };
            }

            set
            {
                this.tb_Name.Text = value.Title;
                this.tb_Remarks.Text = value.Remark;
            }
        }

        #endregion
    }
}
