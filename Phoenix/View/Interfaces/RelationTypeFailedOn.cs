namespace Phoenix.View.Interfaces
{
    /// <summary>
    /// Represents the list of fail a relation type from family can be
    /// </summary>
    public enum RelationTypeFailedOn
    {
        /// <summary>
        /// The second value concerns the name as read in the reverse direction of the relation.
        /// </summary>
        EmptyName,

        UpsideDownEmptyName
    }
}
