/*
 * Bitwise FontStyle helpers; for example, removing Italic from Bold | Italic leaves Bold, and
 * adding Bold twice changes nothing.
 */
using System.Drawing;

namespace Phoenix.View.Helpers.Rtf
{
    public static class Rtf
    {
        public static FontStyle AddStyle(FontStyle style, FontStyle toAdd)
        {
            return style | toAdd;
        }

        public static FontStyle RemoveStyle(FontStyle style, FontStyle toRemove)
        {
            return style & ~toRemove;
        }
    }
}
