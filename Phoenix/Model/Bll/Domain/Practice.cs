/*
 * A practice: a titled item with a phone and address, never null when first built.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Practice : TitledEntity
    {
        public Practice()
        {
            Phone = string.Empty;
            Address = new Address();
        }

        public string Phone { get; set; }

        public Address Address { get; set; }
    }
}
