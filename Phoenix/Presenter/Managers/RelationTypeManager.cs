/*
 * Presents a relation-type view without the generic base: Inserted, Updated and Deleted each call
 * the concrete RelationTypeRepository with the view's ItemToManage, ignoring the event arguments.
 * ValidateData checks that the type and its upside-down counterpart both have titles and is left
 * to callers, since none of the handlers runs it.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Dal.Repositories;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Managers
{
    public class RelationTypeManager
    {
        private IRelationTypeManager view;
        private RelationTypeRepository repository = RepositoryFactory.Get<RelationTypeRepository>();

        public RelationTypeManager(IRelationTypeManager view)
        {
            this.view = view;

            this.view.Inserted += (object sender, EventArgs<RelationType> args) => repository.Create(this.view.ItemToManage);
            this.view.Updated += (object sender, EventArgs<RelationType> args) => repository.Update(this.view.ItemToManage);
            this.view.Deleted += (object sender, EventArgs<RelationType> args) => repository.Delete(this.view.ItemToManage);
        }

        public bool ValidateData()
        {
            bool validation = true;
            if (String.IsNullOrEmpty(view.ItemToManage.Title))
            {
                view.SetError(RelationTypeFailedOn.EmptyName, "The relation should have a name");
                validation = false;
            }
            // Reads UpsideDown.Title directly, so the item must already carry an UpsideDown
            // relation type before validation.
            if (String.IsNullOrEmpty(view.ItemToManage.UpsideDown.Title))
            {
                view.SetError(RelationTypeFailedOn.UpsideDownEmptyName, "The upside down relation should have a name!");
                validation = false;
            }

            return validation;
        }
    }
}
