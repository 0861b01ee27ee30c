/*
 * Patient searcher tied to a search view: a submitted search fills the view with repository
 * results, and a selection builds a Session for the chosen patient.
 */
using Phoenix.Bll.Repositories;
using Phoenix.Bll.Domain;

namespace Phoenix.Model
{
    public class SessionPatientSearcher : PatientSearcher
    {
     
        public SessionPatientSearcher(ISearchBox<Patient> presenter)
            : base(presenter)
        {
        }

        public override void ItemSelected(Patient item)
        {
            new Session(item);
        }

        protected override void ItemSelected(object sender, PatientEventArgs e)
        {
            // Takes the patient from the view's SelectedPatient, not from the event arguments.
            ItemSelected(Presenter.SelectedPatient);
        }

        protected override void SearchedFired(object sender, PatientEventArgs e)
        {
            Presenter.Fill(ProcessSearch(e.Patient));
        }
    }
}
