/*
 * Contract for editing a Relation of a Patient. It exposes the RelationType choices, the selected
 * relation and a Usage mode, and it declares no change events of its own.
 */
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IRelationInputPresenter
    {
        Patient Patient { get; set; }
        List<RelationType> Relations { get; set; }
        Relation SelectedRelation { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        /// <summary>
        /// failure chooses between NoParent and NoRelationType, and message is the text shown for
        /// it.
        /// </summary>
        void SetError(RelationFailedOn failure, string message);
    }

    public enum RelationFailedOn
    {
        NoParent = 0,
        NoRelationType = 1
    }
}
