/*
 * Edits a single Doctor through a WinForms user control. The Doctor setter copies a record into
 * the fields and keeps that instance, and the getter writes the field values back into the same
 * instance. The Specialisations list feeds the specialisation drop-down. Set it before Doctor so
 * the combo box can find the doctor's specialisation among its items. SetError places a validation
 * message on the matching field or on the address sub-control, and the two links load a thumbnail
 * image or raise AddingSpecialisation.
 */
namespace Phoenix.Presenter.Management.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using Phoenix.Contracts;
    using Phoenix.Helpers.Misc;
    using Phoenix.Helpers.Winforms;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.Presenter.Interfaces.Input;

    public partial class DoctorManagerControl : UserControl
    {
        /// <summary>
        /// Holds a copy of the items bound to the combo box; the getter hands out this same list
        /// instance.
        /// </summary>
        private readonly List<DoctorType> specialisation = new List<DoctorType>();
        /// <summary>
        /// The getter changes and returns this held object, so properties the form does not edit,
        /// such as ID, keep the values from the last set.
        /// </summary>
        private Doctor doctor = new Doctor();
        private EventHandler addingSpecialisation;

        public DoctorManagerControl()
        {
            Logger = log4net.LogManager.GetLogger(typeof(DoctorManagerControl));
            InitializeComponent();
        }

        public event EventHandler AddingSpecialisation
        {
            // Synchronized locks on this control instance while handlers are added or removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                addingSpecialisation += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                addingSpecialisation -= value;
            }
        }

        public Doctor Doctor
        {
            get
            {
                doctor.Address = ac_Address.Address;
                doctor.FirstName = tb_FirstName.Text;
                doctor.IsComplete = true;
                doctor.LastName = tb_LastName.Text;
                doctor.LastUpdate = DateTime.Now;
                doctor.Mail = tb_Email.Text;
                doctor.MobilePro = tb_MobilePro.Text;
                doctor.PhonePro = tb_PhonePro.Text;
                // Only a checked Male button gives "M"; every other state is stored as "F".
                doctor.Sex = rb_Male.Checked ? "M" : "F";
                // In design mode the stored specialisation is left unchanged.
                if (!DesignMode)
                {
                    doctor.Specialisation = cb_Specialisation.SelectedItem as DoctorType;
                }

                doctor.Thumbnail = pix_Picture.Image.ToBytes();
                return doctor;
            }

            set
            {
                // A null value is only logged as a warning before the assignments below.
                if (value == null)
                {
                    var ex = new NullReferenceException("Null patient inserted.");
                    Logger.Warn(ex);
                }

                doctor = value;
                ac_Address.Address = value.Address;
                tb_FirstName.Text = value.FirstName;
                tb_LastName.Text = value.LastName;
                tb_Email.Text = value.Mail;
                tb_MobilePro.Text = value.MobilePro;
                tb_PhonePro.Text = value.PhonePro;
                rb_Male.Checked = value.Sex == "M";
                // Any Sex other than "M", including null, selects Female, so exactly one button
                // stays checked.
                rb_Female.Checked = !rb_Male.Checked;
                pix_Picture.Image = value.ThumbnailImage;
                cb_Specialisation.SelectedItem = value.Specialisation;
                if (value.Specialisation == null)
                {
                    Logger.DebugFormat("The doctor '{0}' doesn't have specialisation (value = null)", value.ID);
                }
            }
        }

        public List<DoctorType> Specialisations
        {
            get { return specialisation; }
            set
            {
                // Copy first, because value may be this same list, and Clear would otherwise empty
                // it before AddRange.
                var items = new List<DoctorType>(value);
                specialisation.Clear();
                specialisation.AddRange(items);
                // Clearing DataSource first makes the combo box rebind even when the same list
                // reference is assigned again. The box binds to the caller's list, not to the
                // internal copy.
                cb_Specialisation.DataSource = null;
                cb_Specialisation.DataSource = value;
            }
        }

        private log4net.ILog Logger { get; set; }

        public void ClearErrors()
        {
            ep_Error.Clear();
        }

        /// <summary>
        /// Name and contact failures put an icon on the matching field. Street and city failures
        /// are passed to the address control, which shows the message itself, so toValidate stays
        /// null. Unknown values go to Assert.FailsOnEnumeration.
        /// </summary>
        public void SetError(DoctorFailOn fail, string errorMessage)
        {
            Control toValidate = null;
            switch (fail)
            {
                case DoctorFailOn.LastNameIsNum:
                    toValidate = tb_LastName;
                    break;
                case DoctorFailOn.LastNameIsEmpty:
                    toValidate = tb_LastName;
                    break;
                case DoctorFailOn.FirstNameIsNum:
                    toValidate = tb_FirstName;
                    break;
                case DoctorFailOn.FirstNameIsEmpty:
                    toValidate = tb_FirstName;
                    break;
                case DoctorFailOn.EmailIsNotValid:
                    toValidate = tb_Email;
                    break;
                case DoctorFailOn.ProPhoneIsNotValid:
                    toValidate = tb_PhonePro;
                    break;
                case DoctorFailOn.ProMobileIsNotValid:
                    toValidate = tb_MobilePro;
                    break;
                case DoctorFailOn.NoSpecialisation:
                    toValidate = cb_Specialisation;
                    break;
                case DoctorFailOn.StreetIsNum:
                    ac_Address.InvalidateStreet(errorMessage);
                    break;
                case DoctorFailOn.CityIsNum:
                    ac_Address.InvalidateCity(errorMessage);
                    break;
                default:
                    Assert.FailsOnEnumeration(fail);
                    break;
            }

            if (toValidate != null)
            {
                ep_Error.SetError(toValidate, errorMessage);
            }
        }

        private void llb_AddPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = ofd_Thumbnail.ShowDialog();
            if (result != DialogResult.OK) {
                // A cancelled dialog leaves the current picture unchanged.
                return;
            }

            string filename = ofd_Thumbnail.FileName;
            try
            {
                // Image.FromFile throws OutOfMemoryException when the file is not a recognised
                // image format, which is the only exception caught here.
                Image orginalImage = Image.FromFile(filename);
                // A 100 by 100 thumbnail matches the size of the picture box.
                Image thumb = orginalImage.GetThumbnailImage(100, 100);
                pix_Picture.Image = thumb;
            }
            catch (OutOfMemoryException)
            {
                MessageBoxes.Exclamation("Please select a valid image!");
            }
        }

        private void llb_AddSpec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This control does not add anything itself: a handler has to assign Specialisations
            // again for a new entry to appear in the list.
            addingSpecialisation.Raise(this);
        }
    }
}
