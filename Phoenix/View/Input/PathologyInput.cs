/*
 * Input view for a Pathology with a title, a remark and a type chosen from a combo box, built on
 * BasicInputWithComboBox. The base calls Insert, Update and Delete. Each one raises the matching
 * event for subscribers, then refreshes and tells AppContext that data changed. ValidateData is
 * passed on to the PathologyModel that is created with this view, and failures come back through
 * SetError. ItemToManage carries the item in and out, and Types fills the combo box.
 */
using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using Phoenix.Presenter;
using Phoenix.Model.Management;
using Phoenix.View.Helpers;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Input
{
    public class PathologyInput : BasicInputWithComboBox, IPathologyInputPresenter
    {
        /// <summary>
        /// Property names given to the base for binding: Title and Remark go to the two value
        /// fields, and Type goes to the combo box.
        /// </summary>
        private const string COMBOBOX_MEMBER = "Type";
        private const string VALUE1 = "Title";
        private const string VALUE2 = "Remark";

        public event EventHandler Deleted;

        public event EventHandler Inserted;

        public event EventHandler Updated;

        private Pathology pathology = new Pathology();
        private IList<PathologyType> types = new List<PathologyType>();
        private PathologyModel model;

        /// <summary>
        /// The base binds a blank Pathology until ItemToManage is set.
        /// </summary>
        public PathologyInput() : base(new Pathology(), VALUE1, VALUE2)
        {
            model = new PathologyModel(this);
        }

        public Pathology ItemToManage
        {
            get
            {
                // Rebuilt from the base's bound item on each read, with Type taken from the combo
                // selection. If nothing is selected, or the selection is not a PathologyType, Type
                // becomes null.
                pathology = Item as Pathology;
                pathology.Type = SelectedComboBoxItem as PathologyType;
                return pathology;
            }
            set
            {
                pathology = value;
                OnRefreshed();
                Bind(pathology, VALUE1, VALUE2, COMBOBOX_MEMBER);
            }
        }

        public IList<PathologyType> Types
        {
            get
            {
                return types;
            }
            set
            {
                types = value;
                // The combo box shows each type by its Title.
                SetDataSource(value, VALUE1);
            }
        }

        public void SetError(PathologyFailedOn fail, string message)
        {
            // A missing name marks the Value1 field and a missing type marks Value3. A referenced
            // item shows a warning box and sets no field mark. Any other value goes to
            // Assert.FailsOnEnumeration.
            switch (fail)
            {
                case PathologyFailedOn.NoName:
                    base.SetError(On.Value1, message);
                    break;
                case PathologyFailedOn.NoType:
                    base.SetError(On.Value3, message);
                    break;
                case PathologyFailedOn.Referenced:
                    PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default:
                    Assert.FailsOnEnumeration(fail);
                    break;
            }
        }

        protected override void Delete(object itemToManage)
        {
            // Subscribers to the event run first, and only then come the refresh and the app-wide
            // change notice.
            Deleted.Raise(this);
            OnRefreshed();
            AppContext.NotifyDataChanged();
        }

        protected override void Insert(object itemToManage)
        {
            Inserted.Raise(this);
            OnRefreshed();
            AppContext.NotifyDataChanged();
        }

        protected override void Update(object itemToManage)
        {
            Updated.Raise(this);
            OnRefreshed();
            AppContext.NotifyDataChanged();
        }

        protected override bool ValidateData()
        {
            return model.ValidateData();
        }
    }
}
