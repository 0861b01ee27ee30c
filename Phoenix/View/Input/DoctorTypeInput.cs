/*
 * Input form for a DoctorType built on BasicInput, which receives a new DoctorType and the names
 * "Title" and "Remark" for its two value fields. The constructor creates a DoctorTypeModel bound
 * to this form, and ValidateData hands validation to that model.
 */
using System.Windows.Forms;

using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Bll.Domain;
using Phoenix.Contracts;
using Phoenix.Model.Management;
using Phoenix.View.Helpers;
using MigraDocCore.DocumentObjectModel;
using Phoenix.Translation;

namespace Phoenix.View.Input
{
    public partial class DoctorTypeInput : BasicInput, IDoctorTypeInputPresenter
    {
        #region Implementation of IDoctorTypeInputPresenter

            public DoctorType ItemToManage
            {
                // Returns null when the base Item is not a DoctorType, because of the as cast.
                get { return Item as DoctorType; }
                set
                {
                    // Passes the same two names, in the same order, as the constructor does, so
                    // Value1 stays paired with "Title" and Value2 with "Remark", the pairing
                    // SetError relies on.
                    Bind(value, VALUE1, VALUE2);
                }
            }

            /// <summary>
            /// Title marks Value1 and RemarkIsNumber marks Value2. Referenced shows the
            /// referenced-item warning box instead. Any unlisted value goes to
            /// Assert.FailsOnEnumeration without marking a field.
            /// </summary>
            public void SetError(DoctorTypeFailOn fail, string message)
            {
                switch (fail)
                {
                    case DoctorTypeFailOn.Title:
                        base.SetError(On.Value1, message);
                        break;

                    case DoctorTypeFailOn.Referenced:
                        PredifinedMsgBoxes.WarnOnReferencedItem();
                        break;

                    case DoctorTypeFailOn.RemarkIsNumber:
                        base.SetError(On.Value2, message);
                        break;

                    default:
                        Assert.FailsOnEnumeration(fail);
                        break;
                }
            }

            protected override bool ValidateData()
            {
                // presenter is assigned in the constructor, so it is set for any call made after
                // construction.
                return presenter.ValidateData();
            }

            /// <summary>
            /// Explicit implementation: only calls made through IDoctorTypeInputPresenter land
            /// here, and they go straight to the base form's Close.
            /// </summary>
            void IDoctorTypeInputPresenter.Close()
            {
                base.Close();
            }

            #endregion



            #region Private fields

                    private DoctorTypeModel presenter;
                    private const string VALUE1 = "Title";
                    private const string VALUE2 = "Remark";

            #endregion

            #region Ctor

                    public DoctorTypeInput()
                        : base(new DoctorType(), VALUE1, VALUE2)
                    {
                        presenter = new DoctorTypeModel(this);
                        Title = Translator.Translate("Manage doctor type type");
                    }
            #endregion
    }
}
