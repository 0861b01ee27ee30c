using System.Drawing;
using System.IO;
using System.Reflection;

namespace Phoenix.Helpers.Misc
{
    public static class ResourceHelper
    {
        /// <summary>
        /// The image embedded in the assembly under the name, relative to the assembly's name
        /// (e.g. "Resources.face.gif"); null when there is none.
        /// </summary>
        public static Image GetImage(Assembly assembly, string name)
        {
            Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + "." + name);
            return stream == null ? null : Image.FromStream(stream);
        }
    }
}
