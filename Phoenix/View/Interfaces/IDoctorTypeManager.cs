/*
 * The doctor type insert box, built on ISimpleInsertBox. SetError marks a title or remark failure
 * with a message, and ClearErrors removes those marks.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;
using Phoenix.Helpers.Misc;

    /// <summary>
    /// Represents a manager of DoctorType entity.
    /// </summary>
    public interface IDoctorTypeManager : ISimpleInsertBox<DoctorType>
    {   
        void ClearErrors();
        void Close();
        void SetError(DoctorTypeFailOn fail, string message);
    }
}
