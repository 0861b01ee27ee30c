using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;
using Phoenix.View.Helpers;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Input form for a <see cref="DrugType"/>: the base form shows its title and remark,
    /// <see cref="DrugTypeModel"/> validates and stores it.
    /// </summary>
    public class DrugTypeInput : BasicInput, IDrugTypeInputPresenter
    {
        #region Private Fields

        /// <summary>
        /// Property names bound by the base constructor and by Bind, so both always use the same
        /// pair.
        /// </summary>
        private const string VALUE1 = "Title", VALUE2 = "Remark";
        private DrugTypeModel presenter;

        #endregion

        #region Constructors

        /// <summary>
        /// The base binds a new DrugType before the presenter exists, so the base constructor
        /// must not call ValidateData.
        /// </summary>
        public DrugTypeInput()
            : base(new DrugType(), VALUE1, VALUE2)
        {
            presenter = new DrugTypeModel(this);
            Title = Translator.Translate("Manage drug type");
        }

        #endregion

        #region IDrugTypeInputPresenter Members

        /// <summary>
        /// Returns null when the bound item is not a DrugType.
        /// </summary>
        public DrugType ItemToManage
        {
            get { return Item as DrugType; }
            set { Bind(value, VALUE1, VALUE2); }
        }

        public void SetError(DrugTypeFailedOn fail, string message)
        {
            switch (fail)
            {
                case DrugTypeFailedOn.NoName:
                    base.SetError(On.Value1, message);
                    break;
                // A referenced item is reported with a message box, not a field mark.
                case DrugTypeFailedOn.Referenced:
                    PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default:
                    Assert.FailsOnEnumeration(fail);
                    break;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The model clears the previous marks before it checks the item.
        /// </summary>
        protected override bool ValidateData()
        {
            return presenter.ValidateData();
        }

        #endregion
    }
}
