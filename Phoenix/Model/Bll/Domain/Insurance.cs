/*
 * A titled insurer with a phone and an address, both starting empty rather than null.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Insurance : TitledEntity
    {
        public Insurance()
        {
            Phone = string.Empty;
            Address = new Address();
        }

        public string Phone { get; set; }

        public Address Address { get; set; }
    }
}
