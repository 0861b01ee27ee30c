using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;
using Phoenix.View.Helpers;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Input form for a <see cref="Reputation"/>: the base form shows its title and remark,
    /// <see cref="ReputationModel"/> validates and stores it.
    /// </summary>
    public class ReputationInput : BasicInput, IReputationInputPresenter
    {
        #region Private Fields

        /// <summary>
        /// Property names bound by the base constructor and by Bind, so both always use the same
        /// pair.
        /// </summary>
        private const string VALUE1 = "Title", VALUE2 = "Remark";
        private ReputationModel presenter;

        #endregion

        #region Constructors

        /// <summary>
        /// The base binds a new Reputation before the presenter exists, so the base constructor
        /// must not call ValidateData.
        /// </summary>
        public ReputationInput()
            : base(new Reputation(), VALUE1, VALUE2)
        {
            presenter = new ReputationModel(this);
            Title = Translator.Translate("Manage reputation");
        }

        #endregion

        #region IReputationInputPresenter Members

        /// <summary>
        /// Returns null when the bound item is not a Reputation.
        /// </summary>
        public Reputation ItemToManage
        {
            get { return Item as Reputation; }
            set { Bind(value, VALUE1, VALUE2); }
        }

        public void SetError(ReputationFailedOn fail, string message)
        {
            switch (fail)
            {
                case ReputationFailedOn.EmptyTitle:
                    base.SetError(On.Value1, message);
                    break;
                // A referenced item is reported with a message box, not a field mark.
                case ReputationFailedOn.Referenced:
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
        /// The model does not clear earlier marks itself, so they are removed before it checks
        /// the item again.
        /// </summary>
        protected override bool ValidateData()
        {
            ClearError();
            return presenter.ValidateData();
        }

        #endregion
    }
}
