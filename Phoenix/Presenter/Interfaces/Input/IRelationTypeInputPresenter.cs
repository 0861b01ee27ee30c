/*
 * Contract for editing a RelationType under a Usage mode. It raises delete, insert and update
 * events and reports errors keyed by RelationTypeFailedOn.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IRelationTypeInputPresenter
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;
        RelationType ItemToManage { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        void SetError(RelationTypeFailedOn failure, string message);
    }

    public enum RelationTypeFailedOn
    {
        EmptyName = 0,
        /// <summary>
        /// UpsideDownEmptyName is a separate member from EmptyName, so each of the two names can be
        /// reported on its own.
        /// </summary>
        UpsideDownEmptyName = 1,
        Referenced = 2
    }
}
