/*
 * Base for patient searchers: it looks patients up through the repository and warns the view when
 * nothing matched, leaving the handling of selections to subclasses.
 */
using System.Collections.Generic;
using Phoenix.Bll.Repositories;
using Phoenix.Bll.Domain;

namespace Phoenix.Model
{
    public abstract class PatientSearcher : Searcher<Patient>
    {
        protected PatientSearcher(ISearchBox<Patient> presenter)
            : base(presenter)
        {
        }

        public override IList<Patient> ProcessSearch(Patient criterion)
        {
            var patientRepository = new PatientRepository();
            var result = patientRepository.Search(criterion);

            // An empty result is still returned as the empty list after the warning.
            if (result.Count == 0)
            {
                Presenter.WarnOnZeroResult();
            }

            return result;
        }
    }
}
