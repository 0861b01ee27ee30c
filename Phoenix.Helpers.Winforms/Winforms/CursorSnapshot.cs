using System.Windows.Forms;

namespace Phoenix.Helpers.Winforms
{
    /// <summary>
    /// Remembers the current cursor, so that a temporary one (e.g. the wait cursor) can be rolled
    /// back.
    /// </summary>
    public class CursorSnapshot
    {
        private readonly Cursor previous = Cursor.Current;

        public void Set(Cursor cursor)
        {
            Cursor.Current = cursor;
        }

        public void Rollback()
        {
            Cursor.Current = previous;
        }
    }
}
