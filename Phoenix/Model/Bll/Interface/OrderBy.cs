namespace Phoenix.Model.Bll.Interface
{
    /// <summary>
    /// The order of the rows a repository returns: by their name or title, or by the last name of
    /// persons.
    /// </summary>
    public enum OrderBy
    {
        Ascending,
        LastNameAscending,
        Name,
        Title
    }
}
