/*
 * Lists the ways a manager box can be used: not at all, insert, update or delete.
 */
namespace Phoenix.View.Helpers
{
    public enum Usage
    {
        None,
        Insert,
        Update,
        Delete
    }
}
