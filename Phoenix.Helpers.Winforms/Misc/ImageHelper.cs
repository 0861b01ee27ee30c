using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Phoenix.Helpers.Misc
{
    public static class ImageHelper
    {
        /// <summary>
        /// The image as the bytes of a PNG file; null for no image.
        /// </summary>
        public static byte[] ToBytes(this Image image)
        {
            if (image == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// A thumbnail of the given size, height first as the callers give it.
        /// </summary>
        public static Image GetThumbnailImage(this Image image, int height, int width)
        {
            return image.GetThumbnailImage(width, height, () => false, IntPtr.Zero);
        }
    }
}
