/*
 * A dialog with two bound text boxes, a single-line first value and a multi-line second value,
 * used to insert, update or delete one item. The constructor builds the controls, switches to
 * insert mode and binds each text box's Text to a named property of the item through Bind. The
 * confirm button runs ValidateData, and only when it returns true calls Insert, Update or Delete
 * according to Usage, which by default just raise the matching event, then closes with OK.
 * PathologyTypeInput binds a pathology type on its Title and Remark properties, passes validation
 * to a PathologyTypeModel built around itself, and turns that model's failure codes into an error
 * icon or a warning box.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;

using log4net;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Management;
using Phoenix.Translation;

namespace Phoenix.View.Input
{
    #region Base Class

    public partial class BasicInput : TranslateableForm
    {
        #region Enumerators

        /// <summary>
        /// Enumerator, indicates the textbox
        /// </summary>
        protected enum On { Value1, Value2, Both}

        #endregion

        #region Events

        /// <summary>
        /// Raised only by the base Delete; an override that does not call base leaves it unraised.
        /// </summary>
        public event EventHandler Deleted;

        public event EventHandler Inserted;

        public event EventHandler Updated;

        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the caption of the label beside the first text box, not the bound
        /// value.
        /// </summary>
        public string Text1
        {
            get { return lbl_Value1.Text; }
            set { lbl_Value1.Text = value; }
        }

        public string Text2
        {
            get { return  lbl_Value2.Text; }
            set { lbl_Value2.Text = value; }
        }

        /// <summary>
        /// Represents the value of item bound to manager
        /// </summary>
        protected object Item { get; private set; }

        /// <summary>
        /// Maps to the form's window caption.
        /// </summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// btn_Add_Click switches on this value, so it decides which of Insert, Update or Delete a
        /// confirmed click runs.
        /// </summary>
        public Usage Usage
        {
            get { return usage; }
            set 
            { 
                usage = value;

                // Only the Delete branch touches ReadOnly; the Insert and Update branches leave it
                // as it is.
                switch (value)
                {
                    case Usage.Insert:
                        btn_Add.Text = Translator.Translate("Add");
                        break;
                    case Usage.Update:
                        btn_Add.Text = Translator.Translate("Update");
                        break;
                    case Usage.Delete:
                        // making textboxes read-only, user shouldn't interact with them (this can stay from previous state)
                        btn_Add.Text = Translator.Translate("Delete");
                        tb_Value1.ReadOnly = tb_Value2.ReadOnly = true;
                        break;
                    default:
                        // An unlisted value is still stored, so a later confirm click reaches the
                        // assertion in btn_Add_Click, and the button keeps its previous caption.
                        Logger.WarnFormat("Unexpected usage:'{0}'", value);
                        break;
                }
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Textbox properties bound to the item
        /// </summary>
        private const string VALUE1_DATAMEMBER = "Text", VALUE2_DATAMEMBER = "Text";

        /// <summary>
        /// Backing field for Usage; the constructor sets it to Insert before binding.
        /// </summary>
        private Usage usage;

        #endregion

        #region Constructors

        /// <summary>
        /// For composition, no default constructor for inheritance/binding related reasons
        /// </summary>
        protected BasicInput(object itemToManage, string dataMember1, string dataMember2)
        {
            // logger
            this.Logger = log4net.LogManager.GetLogger(typeof(BasicInput));

            // Must run before the Usage, Text1 and Text2 setters below, because they write to
            // btn_Add and the labels that are created here.
            InitializeComponent();

            // defaults
            this.Usage = Usage.Insert;

            // translation
            Text1 = Translator.Translate("Title:");
            // These captions replace the designer's label texts at run time.
            Text2 = Translator.Translate("Remark");

            // dataBinding
            Bind(itemToManage, dataMember1, dataMember2);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds the manager to item
        /// </summary>
        public void Bind(object itemToManage, string dataMember1, string dataMember2)
        {
            // bound item
            Item = itemToManage;

            // Clearing first lets Bind run again, as the ItemToManage setter does, because Windows
            // Forms throws when a second binding is added for the same Text property.
            tb_Value1.DataBindings.Clear();
            tb_Value2.DataBindings.Clear();
            // Links the text box's Text to the named property of the item, for example "Title" on
            // a PathologyType in the subclass.
            tb_Value1.DataBindings.Add(VALUE1_DATAMEMBER, this.Item, dataMember1);
            tb_Value2.DataBindings.Add(VALUE2_DATAMEMBER, this.Item, dataMember2);
        }

        /// <summary>
        /// Deletes all error messages
        /// </summary>
        public void ClearError()
        {
            // Removes the error icons from every control this provider has marked.
            ep_Error.Clear();
        }
   
        /// <summary>
        /// On client side, after check, realize delete
        /// </summary>
        protected virtual void Delete(object itemToManage)
        {
            // The argument is not used here; overrides do the actual work for the item.
            Deleted.Raise(this);
        }

        /// <summary>
        /// On client side, after check, realize inserting
        /// </summary>
        protected virtual void Insert(object itemToManage)
        {
            Inserted.Raise(this);
        }

        /// <summary>
        /// Unifies setting error messages for textboxes
        /// </summary>
        protected void SetError(On onValue, string message)
        {
            // Collecting the targets first lets the Both case share one SetError loop.
            List<Control> collection = new List<Control>();

            // gets the controls, that have the matching values
            switch (onValue)
            {
                case On.Value1:
                    collection.Add(this.tb_Value1);
                    break;
                case On.Value2:
                    collection.Add(this.tb_Value2);
                    break;
                case On.Both:
                    collection.Add(this.tb_Value1);
                    collection.Add(this.tb_Value2);
                    break;
                default:
                    // A value outside the three cases goes to the assertion helper and adds no
                    // control to the list.
                    Assert.FailsOnEnumeration(onValue);
                    break;
            }

            // sets the error on each control
            foreach (Control control in collection)
                ep_Error.SetError(control, message);
        }

        /// <summary>
        /// On client side, after check, realize updating
        /// </summary>
        protected virtual void Update(object itemToManage)
        {
            Updated.Raise(this);
        }

        /// <summary>
        /// Basic validation, should be overriden in view
        /// </summary>
        protected virtual bool ValidateData()
        {
            // With this base version every confirm click goes ahead, since nothing is checked.
            return true;
        }

        #endregion  

        #region Event Handlers

        /// <summary>
        /// Puts the caret in the first text box when the dialog opens.
        /// </summary>
        private void BasicInput_Load(object sender, EventArgs e)
        {
            tb_Value1.Select();
        }

        /// <summary>
        /// If validation fails the form stays open, so icons set through SetError during validation
        /// stay visible to the user.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            switch (this.Usage)
            {
                case Usage.Insert:
                    if (this.ValidateData() == true)
                    {
                        this.Insert(this.Item);
                        // OK is set only after the action has run, so a caller checking the result
                        // knows the event was raised.
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case Usage.Update:
                    if (ValidateData() == true)
                    {
                        this.Update(this.Item);
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case Usage.Delete:
                    if (ValidateData() == true)
                    {
                        this.Delete(this.Item);
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                default:
                    Assert.FailsOnEnumeration(this.Usage);
                    break;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // The designer also makes this the form's CancelButton, so pressing Escape runs this
            // handler too.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }

    #endregion

    #region Subclasses

    public class PathologyTypeInput : BasicInput, IPathologyTypeInputPresenter
    {
        #region Private Fields

        /// <summary>
        /// For datamemberts
        /// </summary>
        private const string VALUE1 = "Title", VALUE2 = "Remark";
        /// <summary>
        /// Model for this form's data, kept for the whole lifetime of the form.
        /// </summary>
        private PathologyTypeModel presenter;

        #endregion

        #region Constructors

        /// <summary>
        /// The base constructor has already bound a new PathologyType on Title and Remark before
        /// this body runs.
        /// </summary>
        public PathologyTypeInput() : base(new Model.Bll.Domain.PathologyType(), VALUE1, VALUE2)
        {
            // The model receives this form, which implements IPathologyTypeInputPresenter.
            presenter = new Model.Management.PathologyTypeModel(this);
            Title = Translator.Translate("Manage pathology type");
        }

        #endregion

        #region IManage Memebers

        public Model.Bll.Domain.PathologyType ItemToManage
        {
            // Returns null when the bound item is not a PathologyType.
            get { return Item as Model.Bll.Domain.PathologyType; }
            // Rebinds both text boxes to the new item, dropping the old bindings.
            set { this.Bind(value, VALUE1, VALUE2); }
        }

        public void SetError(PathologyTypeFailedOn fail, string message)
        {
            switch (fail)
            {
                // The first text box shows the Title, so a missing name is marked there.
                case PathologyTypeFailedOn.NoName:
                    base.SetError(BasicInput.On.Value1, message);
                    break;
                case PathologyTypeFailedOn.Referenced:
                    // A referenced item has no field to mark, so a predefined warning box is shown
                    // instead of an icon.
                    View.Helpers.PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default:
                    Assert.FailsOnEnumeration(fail);
                    break;
            }
        }

        #endregion

        #region Protected Methods

        protected override bool ValidateData()
        {
            // Whether a confirm click goes ahead depends only on the model's answer.
            return presenter.ValidateData();
        }

        #endregion
    }

    #endregion
}
