using System.Windows.Forms;

using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Bll.Domain;
using Phoenix.Contracts;
using Phoenix.Model.Management;
using Phoenix.View.Helpers;
using MigraDoc.DocumentObjectModel;
using Phoenix.Translation;

namespace Phoenix.View.Input
{
    public partial class DoctorTypeInput : BasicInput, IDoctorTypeInputPresenter
    {
        #region Implementation of IDoctorTypeInputPresenter

            /// <summary>
            /// Returns null when Item is not a DoctorType. The setter binds the same two property
            /// names that the constructor passes to the base.
            /// </summary>
            public DoctorType ItemToManage
            {
                get { return Item as DoctorType; }
                set
                {
                    DoctorType type = value;
                    Bind(type, VALUE1, VALUE2);
                }
            }

            /// <summary>
            /// Only Value1 marks a field. Usage shows the referenced-item warning box instead.
            /// Value2 and any unlisted value go to Assert.FailsOnEnumeration without marking a
            /// field.
            /// </summary>
            public void SetError(DoctorTypeFailOn fail, string message)
            {
                switch (fail)
                {
                    case DoctorTypeFailOn.Value1:
                        base.SetError(On.Value1, message);
                        break;

                    case DoctorTypeFailOn.Usage:
                        PredifinedMsgBoxes.WarnOnReferencedItem();
                        break;

                    case DoctorTypeFailOn.Value2:
                    default:
                        Assert.FailsOnEnumeration(fail);
                        break;
                }
            }

            /// <summary>
            /// The presenter decides validity and reports failures back through SetError.
            /// </summary>
            protected override bool ValidateData()
            {
                bool result = presenter.ValidateData();
                return result;
            }

            void IDoctorTypeInputPresenter.Close()
            {
                base.Close();
            }

            #endregion



            #region Private fields

                    private DoctorTypeModel presenter;
                    /// <summary>
                    /// These names go to both the base constructor and Bind, so both calls always
                    /// use the same pair.
                    /// </summary>
                    private const string VALUE1 = "Title";
                    private const string VALUE2 = "Remark";

            #endregion

            #region Ctor

                    public DoctorTypeInput()
                        : base(new DoctorType(), VALUE1, VALUE2)
                    {
                        // Created after the base constructor, so the presenter receives an already
                        // bound input.
                        presenter = new DoctorTypeModel(this);
                        Title = Translator.Translate("Manage doctor type type");
                    }
            #endregion
    }
}
