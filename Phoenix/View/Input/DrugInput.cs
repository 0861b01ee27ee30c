/*
 * Specializes the combo-box input dialog for a Drug, with its title and remark in the text boxes
 * and its DrugType in the combo box. Validation goes to a DrugModel created with this view.
 * Insert, Update and Delete do no work themselves: they raise Inserted, Updated or Deleted for
 * listeners. Types fills the combo box, and ItemToManage binds a drug and returns it with the
 * chosen type.
 */
namespace Phoenix.View.Input
{
    using System;
    using System.Collections.Generic;

    using Phoenix.Contracts;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.Model.Management;
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.View.Helpers;

#pragma warning disable 109

    public class DrugInput : BasicInputWithComboBox, IDrugInputPresenter
    {
        #region Constructors and Destructors

        public DrugInput()
            : base(new Drug(), VALUE1,VALUE2)
        {
           // The presenter is created after the base constructor has bound a new Drug, so base
           // construction cannot reach it.
           this.presenter = new DrugModel(this);
        }

        #endregion

        #region Public Events

        public event EventHandler Deleted;

        public event EventHandler Inserted;

        public event EventHandler Updated;

        #endregion

        #region Public Properties

        public Drug ItemToManage
        {
            get
            {
                var item = this.Item as Drug;
                // Title and Remark already reach the item through data binding. Only the type is
                // copied here, and it becomes null if the selection is not a DrugType.
                item.Type = this.SelectedComboBoxItem as DrugType;
                return item;
            }

            set
            {
                // Refreshed is raised before binding, so handlers run before the combo selection
                // is taken from the new drug.
                this.OnRefreshed();
                this.Bind(value,VALUE1,VALUE2,COMBOBOX_MEMBER);
            }
        }
        private List<DrugType> types = new List<DrugType>();
        public List<DrugType> Types { 
            get { return this.types; }
            set
            {
                this.types = value;
                // Reuses "Title" as the display member, so each DrugType is shown by its Title.
                this.SetDataSource(value,VALUE1);
            } 
        }

        #endregion

        #region Public Methods and Operators

        public void SetError(DrugFailedOn fail, string message)
        {
            switch (fail) {
                case DrugFailedOn.NoName:
                    this.SetError(On.Value1, message);
                    break;
                case DrugFailedOn.NoType:
                    this.SetError(On.Value3, message);
                    break;
                // A referenced drug is reported in a message box rather than beside a field.
                case DrugFailedOn.Referenced:
                    PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default:
                    Assert.FailsOnEnumeration(fail);
                    break;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Raises Deleted instead of acting, and so do Insert and Update below. Handlers do the
        /// work, and the dialog then closes with OK.
        /// </summary>
        protected override void Delete(object itemToManage)
        {
            this.Deleted.Raise(this);
        }

        protected override void Insert(object itemToManage)
        {
            this.Inserted.Raise(this);
        }

        protected override void Update(object itemToManage)
        {
            this.Updated.Raise(this);
        }

        protected override bool ValidateData()
        {
            // The presenter's answer decides whether the main button proceeds.
            return this.presenter.ValidateData();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Names the Drug property read through reflection to choose the combo box selection.
        /// </summary>
        private const string COMBOBOX_MEMBER = "Type";
        private const string VALUE1 = "Title";
        private const string VALUE2 = "Remark";
        private readonly DrugModel presenter;

        #endregion
    }

#pragma warning restore 109
}
