using System.Drawing;
using System.IO;

namespace Phoenix.Model.Bll.Domain
{
    public class Picture : TitledEntity
    {
        /// <summary>
        /// The image as stored: the bytes of its file.
        /// </summary>
        public byte[] Bytes { get; set; }

        public Image Image
        {
            get { return Bytes == null ? null : Image.FromStream(new MemoryStream(Bytes)); }
        }
    }
}
