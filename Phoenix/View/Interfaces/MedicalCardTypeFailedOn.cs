namespace Phoenix.View.Interfaces
{
    /// <summary>
    /// Represents a system of notification about user display errors.
    /// </summary>
    public enum MedicalCardTypeFailedOn
    {
        EmptyTitle
    }
}
