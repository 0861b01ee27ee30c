// Stand-in for the Savage image library (not served here): MacroInput has
// "using Savage.DotNetLibrary.ImageLibrary;" but calls nothing from it. A namespace exists in an
// assembly only through a type, so this one internal type is all the library holds.
namespace Savage.DotNetLibrary.ImageLibrary
{
    internal static class NamespaceAnchor
    {
    }
}
