/*
 * Edits an Insurance through title, remarks and phone boxes and an address sub-control. The setter
 * shows an insurance in the controls. The getter writes the current control values back into that
 * same instance.
 */
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.View.Helpers;

namespace Phoenix.View.Management.Controls
{
    public partial class InsuranceManagerControl : UserControl
    {
        /// <summary>
        /// Starts as a new Insurance, so the getter works even if the setter was never called.
        /// </summary>
        Insurance insurance = new Insurance();

        public InsuranceManagerControl()
            : base()
        {
            InitializeComponent();
        }

        #region Properties

        public Insurance ItemToManage
        {
            get
            {
                // Changes and returns the held object, not a copy, so every caller shares one
                // reference with the form's latest values.
                insurance.Address = ac_Address.Address;
                insurance.Phone = tb_Phone.Text;
                insurance.Remark = tb_Remarks.Text;
                insurance.Title = tb_Title.Text;
                return insurance;
            }
            set
            {
                insurance = value;
                // value must not be null, because its members are read right away.
                ac_Address.Address = value.Address;
                tb_Phone.Text = value.Phone;
                tb_Remarks.Text = value.Remark;
                tb_Title.Text = value.Title;
            }
        }

        public Usage Usage { get; set; }

        #endregion Properties

        public void SetEmptyNameError(string message)
        {
            ep_Error.SetError(tb_Title, message);
        }
    }
}
