/*
 * Relation form errors, reported with a message through IRelationManager.SetError.
 */
namespace Phoenix.View.Interfaces
{
    public enum RelationFailedOn
    {
        NoParent,

        NoRelationType
    }
}
