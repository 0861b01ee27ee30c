/*
 * A form editing one BMI entry: it holds the entry and the last height, clears errors, and flags a
 * failed check with a message.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;

    public interface IBmiDisplay
    {
        Phoenix.Model.Bll.Domain.BMI BmiToManage { get; set; }
        int LastHeight { get; set; }

        void ClearErrors();
        void Invalidate(BmiFailedOn failure, string message);
    }
}
