#region Using directives

using Phoenix.Helpers.Winforms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using Phoenix.View.Helpers.Controls;
using Phoenix.Presenter;

#endregion

namespace Phoenix.View.Input
{
    public partial class RelationTypeInput : TranslateableForm, IRelationTypeInputPresenter
    {
        /// <summary>
        /// Width every panel control is restored to by ClearError; 404 matches the designer width
        /// of the controls in flp_Panel.
        /// </summary>
        const int width = 404;
        
        private RelationType relationType = new RelationType();
        private RelationTypeModel presenter;
        private Usage usage;

        #region Constructors
        /// <summary>
        /// Ctor
        /// </summary>
        public RelationTypeInput()
        {
            // The presenter is created before InitializeComponent, so it must not touch any
            // control while it is being constructed.
            presenter = new RelationTypeModel(this);
            
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs when [deleted].
        /// </summary>
        public event EventHandler Deleted;

        /// <summary>
        /// Occurs when [inserted].
        /// </summary>
        public event EventHandler Inserted;

        /// <summary>
        /// Occurs when [updated].
        /// </summary>
        public event EventHandler Updated;
        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets whether the input controls are editable
        /// </summary>
        public bool Editable
        {
            get
            {
                // The getter reports only whether the panel holds any controls; it does not read
                // their Enabled state.
                return
                    flp_Panel.Controls.OfType<ITitledControl>().Count() > 0;
            }
            set
            {
                foreach (object control in flp_Panel.Controls)
                {
                    if (control is ITitledControl)
                    {
                        (control as ITitledControl).Enabled = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets/sets That items that should be managed
        /// </summary>
        public RelationType ItemToManage
        {
            get { return relationType; }
            set
            {
                relationType = value;
                BindData();
            }
        }

        /// <summary>
        /// Gets whether the controls should be scanned in read-only mode
        /// </summary>
        public bool ReadOnly
        {
            // Display and Delete show the item without letting it be edited, so BindData hides remark
            // boxes that are empty in these modes.
            get { return Usage == Usage.Display || Usage == Usage.Delete; }
        }

        /// <summary>
        /// Gets/sets how the form will behave.
        /// </summary>
        public Usage Usage
        {
            get
            {
                return usage;
            }
            set
            {
                usage = value;

                switch (value)
                {
                    case Usage.Display:
                        btn_OK.Text = "OK".Translate();
                        Editable = false;
                        break;
                    case Usage.Insert:
                        // Insert replaces the item with a fresh RelationType, and through the
                        // ItemToManage setter this rebinds every control.
                        ItemToManage = new RelationType();
                        btn_OK.Text = "Insert".Translate();
                        // DialogResult is set to OK here as well as on a successful click.
                        DialogResult = DialogResult.OK;
                        Editable = true;
                        break;
                    case Usage.Update:
                        btn_OK.Text = "Update".Translate();
                        DialogResult = DialogResult.OK;
                        Editable = true;
                        break;
                    case Usage.Delete:
                        btn_OK.Text = "Delete".Translate();
                        DialogResult = DialogResult.OK;
                        Editable = false;
                        break;
                    default:
                        Assert.FailsOnEnumeration(value);
                        break;
                }
            }
        }

        #endregion

        #region Methods

        #region IRelationTypeInputPresenter Members

        /// <summary>
        /// Clears the current errors
        /// </summary>
        public void ClearError()
        {
            ep_Error.Clear();
            foreach (Control ctrl in flp_Panel.Controls)
            {
                // Undoes the 20-pixel shrink that SetError applies, so repeated errors do not keep
                // narrowing a control.
                ctrl.Width = width;
            }
        }

        /// <summary>
        /// Shows an error
        /// </summary>
        public void SetError(RelationTypeFailedOn failure, string message)
        {
            // A throwaway control is the fallback, so the shrink and SetError below still run when
            // Referenced picks no field.
            Control ctrl = new Control();

            switch (failure)
            {
                case RelationTypeFailedOn.EmptyName:
                    ctrl = ttb_UpperRelation;
                    break;
                case RelationTypeFailedOn.UpsideDownEmptyName:
                    ctrl = ttb_LowerSideRelation;
                    break;
                case RelationTypeFailedOn.Referenced:
                    PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default:
                    Assert.FailsOnEnumeration(failure);
                    break;
            }

            //Make the error icon visible
            ctrl.Width -= 20;
            // With Referenced the error is set on the throwaway control, so no visible field
            // is marked; only the warning box is shown.
            ep_Error.SetError(ctrl, message);
        }

        #endregion IRelationTypeInputPresenter Members

        #region Utility scanning methods

        /// <summary>
        /// Bind the given item
        /// </summary>
        private void BindData()
        {
            //Hide everything
            foreach (Control ctrl in flp_Panel.Controls)
            {
                // Every control is hidden and unbound first, so controls left out below, such as
                // an empty remark in read-only mode, stay hidden.
                ctrl.Visible = false;
                ctrl.DataBindings.Clear();
            }

            //Fix the size for AutoSize
            Size = new Size();

            //Upper part
            s_RelationUpperSide.Title = "Upper side of the relation".Translate();
            s_RelationUpperSide.Visible = true;

            //Upper relation
            ttb_UpperRelation.Value = ItemToManage.Title;
            ttb_UpperRelation.Visible = true;
            ttb_UpperRelation.DataBindings.Add("Text", ItemToManage, "Title");

            // A remark box is shown when there is text or when the dialog is editable, so
            // read-only views skip empty remarks.
            if (!string.IsNullOrEmpty(ItemToManage.Remark) || !ReadOnly)
            {
                tml_UpperRemark.Value = ItemToManage.Remark;
                tml_UpperRemark.Visible = true;
                tml_UpperRemark.DataBindings.Add("Text", ItemToManage, "Remark");
            }

            //Lower part
            s_RelationLowerSide.Title = "Lower side of the relation".Translate();
            s_RelationLowerSide.Visible = true;

            // The lower side is created on demand, so the binding path "UpsideDown.Title" always
            // has an object to resolve.
            if(ItemToManage.UpsideDown == null)
            {
                ItemToManage.UpsideDown = new RelationType();
            }

            //Flipped
            ttb_LowerSideRelation.Value = ItemToManage.UpsideDown.Title;
            ttb_LowerSideRelation.Visible = true;
            ttb_LowerSideRelation.DataBindings.Add("Text", ItemToManage, "UpsideDown.Title");

            if (!string.IsNullOrEmpty(ItemToManage.UpsideDown.Remark) || !ReadOnly)
            {
                tml_LowerRemark.Value = ItemToManage.UpsideDown.Remark;
                tml_LowerRemark.Visible = true;
                tml_LowerRemark.DataBindings.Add("Text", ItemToManage, "UpsideDown.Remark");
            }

            // Links the two sides both ways: the lower side points back to the upper, so each side
            // reaches the other.
            relationType.UpsideDown.UpsideDown = relationType;
        }

        #endregion

        #region OK, Cancel

        private void btn_OK_Click(object sender, EventArgs e)
        {
            switch (Usage)
            {
                case Usage.Display:
                    Close();
                    break;
                case Usage.Insert:
                    // The Inserted, Updated and Deleted events fire, and the dialog closes, only
                    // when the presenter accepts the data; otherwise the dialog stays open.
                    if (presenter.ValidateData())
                    {
                        Inserted.Raise(this);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    break;
                case Usage.Update:
                    if (presenter.ValidateData())
                    {
                        Updated.Raise(this);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    break;
                case Usage.Delete:
                    if (presenter.ValidateData())
                    {
                        Deleted.Raise(this);

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    break;
                default:
                    Assert.FailsOnEnumeration(Usage);
                    break;
            }
        }

        #endregion

        #endregion
    }
}
