/*
 * A postal address whose parts start empty. ToString joins them and trims only the ends, so an
 * address without a box number reads "Street 12 , 1000 City" and an empty one reads ",".
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Address
    {
        public Address()
        {
            Street = StreetNumber = BoxNumber = PostalCode = City = string.Empty;
        }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string BoxNumber { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1} {2}, {3} {4}", Street, StreetNumber, BoxNumber, PostalCode, City).Trim();
        }
    }
}
