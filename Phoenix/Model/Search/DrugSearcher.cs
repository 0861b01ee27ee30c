/*
 * Searches drugs for a drug search box, built on the generic Searcher base. When the box raises
 * Loading, the drug types are fetched sorted by title and handed to it as an array. A search
 * criterion must be a Drug used as a filter template, whose title and type decide which repository
 * search runs.
 */
using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Interface;
using Phoenix.Presenter.Interfaces.Searcher;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Helpers.Misc;
using Phoenix.Contracts;
using Phoenix.Translation;

namespace Phoenix.Model.Search
{
    public class DrugSearcher : Searcher<Drug>
    {
        IDrugSearchBox presenter;
        public DrugSearcher(IDrugSearchBox view)
            : base(view)
        {
            presenter = view;
            presenter.Loading += delegate
            {
                SetDrugTypes();
            };
        }

        public override void Delete(Drug item)
        {
            // A null item fails the assertion before the repository is asked to delete it.
            Assert.IsNotNull(item, "item");
            RepositoryFactory.Get<IDrugRepository>().Delete(item);
        }

        /// <summary>
        /// Title and type pick one of four branches. For example, a template with title "asp" and
        /// no type runs the title-only search, while a template with neither returns an empty list
        /// without touching the repository.
        /// </summary>
        public override IList<Drug> ProcessSearch(object criterion)
        {
            Assert.IsType(criterion, typeof(Drug));
            string criteria = (criterion as Drug).Title;
            var type = (criterion as Drug).Type;

            if (!string.IsNullOrEmpty(criteria) && type != null)
                return repository.Search(criteria, type);

            else if (!string.IsNullOrEmpty(criteria) && type == null)
                return repository.Search(criteria);

            else if (string.IsNullOrEmpty(criteria) && type != null)
                return repository.Search(type);
            else
                return new List<Drug>();
        }

        IDrugRepository repository = RepositoryFactory.Get<IDrugRepository>();
        IDrugTypeRepository typeRepository = RepositoryFactory.Get<IDrugTypeRepository>();
        
        private IList<Drug> AllItems()
        {
            return repository.GetAllRows();
        }

        private IList<Drug> RegularSearch(object criterion)
        {
            string pattern = criterion as string;
            Assert.IsTrue(pattern != null, "The criterion should be a 'string'");
            var items = repository.Search(pattern);
            if (items.Count == 0)
                View.WarnOnZeroResult();
            return items;
        }

        private void SetDrugTypes()
        {
            var types = typeRepository.GetAllRows(OrderBy.Title);

            presenter.SetDrugTypes(types.ToArray());
        }

    }
}
