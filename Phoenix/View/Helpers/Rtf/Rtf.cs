using System.Drawing;

namespace Phoenix.View.Helpers.Rtf
{
    public static class Rtf
    {
        public static FontStyle AddStyle(FontStyle style, FontStyle toAdd)
        {
            // Bitwise OR, e.g. Bold (1) | Italic (2) = 3.
            int result = (int)style | (int)toAdd;
            style = (FontStyle)result;

            return (FontStyle)result;
        }

        public static FontStyle RemoveStyle(FontStyle style, FontStyle toRemove)
        {
            // Clears only the given bits. Removing an absent style changes nothing.
            int result = (int)style & ~(int)toRemove;
            style = (FontStyle)result;
            return (FontStyle)result;
        }
    }
}
