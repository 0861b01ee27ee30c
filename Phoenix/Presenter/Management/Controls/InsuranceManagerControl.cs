/*
 * Lets a user edit an Insurance through name, remarks and phone text boxes plus an address
 * control. The ItemToManage setter keeps the given Insurance and copies its fields into the
 * controls; the getter copies the controls back into that same instance and returns it.
 */
using System.Windows.Forms;

using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Translation;
using Phoenix.Helpers.Misc;

namespace Phoenix.Presenter.Management.Controls
{
    public partial class InsuranceManagerControl : UserControl
    {
        #region Ctor

            public InsuranceManagerControl() 
            {
                InitializeComponent();
            }


        #endregion


        #region Public fields

            private Insurance insurance = new Insurance();
            public Insurance ItemToManage
            {
                get
                {
                    // Reading the property writes the current control contents over the held
                    // instance, so the object passed to the setter changes every time ItemToManage
                    // is read.
                    insurance.Address = ac_Address.Address;
                    insurance.Phone = tb_Phone.Text;
                    insurance.Remark = tb_Remarks.Text;
                    insurance.Title = tb_Title.Text;
                    return insurance;
                }

                set
                {
                    insurance = value;
                    ac_Address.Address = value.Address;
                    tb_Phone.Text = value.Phone;
                    tb_Remarks.Text = value.Remark;
                    tb_Title.Text = value.Title;
                }
            }

            public Usage Usage
            {
                get;
                set;
            }
            
            public void SetEmptyNameError(string message)
            {
                ep_Error.SetError(tb_Title, message);
            }

         #endregion
    }
}
