/*
 * Edits an Address through the five text boxes laid out in the designer part and marks bad fields
 * with an ErrorProvider. The Address getter writes the current box texts onto the held address and
 * returns it, while the setter keeps the given address and fills the boxes from it. ValidateData
 * clears earlier marks and flags every empty required box. InvalidateCity and InvalidateStreet let
 * a caller flag those two boxes with its own message.
 */
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;

namespace Phoenix.Presenter.Management.Controls
{
    public partial class AddressControl : UserControl
    {
        private Address address = new Address();

        public AddressControl()
        {
            InitializeComponent();
        }

        public Address Address
        {
            get
            {
                // Built from the held address, so members other than the five text fields keep the
                // values of the address last passed to the setter.
                Address adr = address;
                adr.BoxNumber = tb_BoxNumber.Text;
                adr.City = tb_City.Text;
                adr.PostalCode = tb_PostalCode.Text;
                adr.Street = tb_Street.Text;
                adr.StreetNumber = tb_StreetNumber.Text;
                return adr;
            }
            set
            {
                // A null value is ignored, leaving both the held address and the boxes as they
                // were.
                if (value != null)
                {
                    address = value;
                    tb_BoxNumber.Text = value.BoxNumber;
                    tb_City.Text = value.City;
                    tb_PostalCode.Text = value.PostalCode;
                    tb_Street.Text = value.Street;
                    tb_StreetNumber.Text = value.StreetNumber;
                }
            }
        }

        public void ClearError()
        {
            ep_Error.Clear();
        }

        public void InvalidateCity(string msg)
        {
            ep_Error.SetError(tb_City, msg);
        }

        public void InvalidateStreet(string msg)
        {
            ep_Error.SetError(tb_Street, msg);
        }

        public bool ValidateData()
        {
            // Clearing first removes marks left by an earlier run or by InvalidateCity and
            // InvalidateStreet once the user has fixed the field.
            ep_Error.Clear();
            bool ret = true;
            string msg;

            // Each check runs even after one fails, so all empty boxes get their own mark at once.
            // A box holding only spaces passes.
            if (string.IsNullOrEmpty(tb_StreetNumber.Text))
            {
                msg = string.Format(Translator.Translate("The street number can't be empty!"));
                ep_Error.SetError(tb_StreetNumber, msg);
                ret = false;
            }
            if (string.IsNullOrEmpty(tb_Street.Text))
            {
                msg = string.Format(Translator.Translate("The street can't be empty!"));
                ep_Error.SetError(tb_Street, msg);
                ret = false;
            }
            if (string.IsNullOrEmpty(tb_PostalCode.Text))
            {
                msg = string.Format(Translator.Translate("The postal code can't be empty!"));
                ep_Error.SetError(tb_PostalCode, msg);
                ret = false;
            }
            if (string.IsNullOrEmpty(tb_City.Text))
            {
                msg = string.Format(Translator.Translate("The city can't be empty!"));
                ep_Error.SetError(tb_City, msg);
                ret = false;
            }


            // False when any of the four checked boxes is empty. The box number may stay empty.
            return ret;
        }
    }
}
