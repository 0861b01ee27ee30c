namespace Phoenix.View.Interfaces
{
    /// <summary>
    /// System of label informations used to notify the user about a non valid entry.
    /// </summary>
    public enum FamilyLinkFailedOn
    {   /// <summary>
        /// The fields of the two persons are the same.
        /// </summary>
        SameFamilyMembers,
        /// <summary>
        /// One or both of the members has not been chosen.
        /// </summary>
        NotAllMembersSet
    }
}
