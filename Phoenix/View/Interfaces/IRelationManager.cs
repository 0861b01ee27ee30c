/*
 * A form editing one family relation of Patient. It holds the relation types in Relations, the
 * SelectedRelation and its Usage, and SetError reports a RelationFailedOn value.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Helpers;
    using System.Collections.Generic;

    public interface IRelationManager
    {        
        Phoenix.Model.Bll.Domain.Patient Patient { get; set; }

        List<RelationType> Relations { get; set; }

        Relation SelectedRelation { get; set; }
                       
        Usage Usage { get; set; }

        void ClearError();

        void SetError(RelationFailedOn failure, string message);
    }
}
