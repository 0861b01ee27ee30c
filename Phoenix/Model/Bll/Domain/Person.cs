using System;
using System.Drawing;
using System.IO;

namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// What patients and doctors share: name, gender, contact and picture.
    /// </summary>
    public abstract class Person : Entity
    {
        protected Person()
        {
            FirstName = LastName = Mail = PhonePro = MobilePro = string.Empty;
            Sex = "M";
            Address = new Address();
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// "M" or "F".
        /// </summary>
        public string Sex { get; set; }

        public bool IsMale
        {
            get { return Sex == "M"; }
            set { Sex = value ? "M" : "F"; }
        }

        public string FullName
        {
            get { return string.Format("{0} {1}", FirstName, (LastName ?? string.Empty).ToUpper()).Trim(); }
        }

        public string Mail { get; set; }

        public string PhonePro { get; set; }

        public string MobilePro { get; set; }

        public Address Address { get; set; }

        /// <summary>
        /// The picture, as the bytes of an image file.
        /// </summary>
        public byte[] Thumbnail { get; set; }

        public Image ThumbnailImage
        {
            get { return Thumbnail == null ? null : Image.FromStream(new MemoryStream(Thumbnail)); }
        }

        /// <summary>
        /// True when every data of the person has been filled in.
        /// </summary>
        public bool IsComplete { get; set; }

        public DateTime LastUpdate { get; set; }

        public override string ToString()
        {
            return FullName;
        }
    }
}
