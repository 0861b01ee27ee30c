/*
 * A reputation is just a titled item, with no fields of its own.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Reputation : TitledEntity
    {
    }
}
