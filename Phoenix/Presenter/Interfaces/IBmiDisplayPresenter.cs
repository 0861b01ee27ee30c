/*
 * View contract for one BMI entry: Invalidate flags a failed check, and ClearErrors resets it.
 */
using Phoenix.Model.Bll.Domain;


namespace Phoenix.Presenter.Interfaces
{
    public interface IBmiDisplayPresenter
    {
        BMI BmiToManage { get; set; }
        void ClearErrors();
        int LastHeight { get; set; }
        void Invalidate(BmiFailedOn failure, string message);
    }
}
