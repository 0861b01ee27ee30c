/*
 * Session.Close calls Close on each manager that implements this; other managers are only logged.
 */
namespace Phoenix.View.Interfaces
{
    public interface IClosableBox
    {
        void Close();
    }
}
