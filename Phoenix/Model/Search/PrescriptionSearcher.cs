using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Contracts;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Search
{
    /// <summary>
    /// Represents the searh mechanism for the prescription.
    /// </summary>
    public class PrescriptionSearcher : Searcher<Prescription>
    {
        /// <summary>
        /// Represents the repository.
        /// </summary>
        private IPrescriptionRepository repository = RepositoryFactory.Get<IPrescriptionRepository>();

        /// <summary>
        /// Represents the criterion for the search.
        /// </summary>
        public class Criterion
        {
            /// <summary>
            /// The lower limit for the search &gt; date.
            /// </summary>
            public DateTime FromDate { get; set; }

            /// <summary>
            /// The patient to search for.
            /// </summary>
            public Patient Patient { get; set; }

            /// <summary>
            /// The upper limit for the search &lt; date.
            /// </summary>
            public DateTime ToDate { get; set; }

        }

        /// <summary>
        /// Initializes a new instance of the 'PrescriptionSearcher' class.
        /// </summary>
        /// <param name="view">The search box view.</param>
        public PrescriptionSearcher(ISearchBox<Prescription> view) : base(view) { }

        /// <summary>
        /// Deletes the specific item.
        /// </summary>
        /// <param name="item">The item to delete.</param>
        public override void Delete(Prescription item)
        {
            // A null prescription stops here before the repository is called.
            Assert.IsNotNull(item, "item");
            repository.Delete(item);
        }

        /// <summary>
        /// Executes the search.
        /// </summary>
        /// <param name="criterion">The data for the criterion.</param>
        /// <returns>The found data otherwise null.</returns>
        public override IList<Prescription> ProcessSearch(object criterion)
        {
            // The criterion must be a Criterion instance; any other type fails the assertion
            // before the cast below.
            Assert.IsType(criterion, typeof(Criterion));
            Criterion c = criterion as Criterion;
            // The patient and both dates are passed as given; whether the limits are inclusive is
            // decided by the repository search.
            return repository.Search(c.Patient, c.FromDate, c.ToDate);
        }
    }
}
