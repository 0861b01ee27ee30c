/*
 * Presents a medical-card view. Added, Deleted and Updated all route to one handler that validates
 * the view's card and, if it passes, saves by updating the view's Patient through the patient
 * repository rather than by passing the card to the base class. Refreshed reloads the macro,
 * keyword-group and card-type lists and re-resolves the patient. The shorter constructor fills the
 * repositories from RepositoryFactory, and the longer one takes them as arguments.
 */
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;
using Phoenix.Translation;

namespace Phoenix.Presenter.Management
{
    public class MedicalCardManager : Manager<MedicalCard>
    {
        IKeywordGroupRepository kwgRepository;
        IMacroRepository macroRepository;
        IMedicalCardTypeRepository mctRepository;
        IPatientRepository patientRepository;
        IMedicalCardManager view;

        /// <summary>
        /// Resolves every dependency from RepositoryFactory and delegates to the constructor that
        /// takes them as arguments.
        /// </summary>
        public MedicalCardManager(IMedicalCardManager view) : 
            this(
                view, 
                RepositoryFactory.Get<IMedicalCardRepository>(), 
                RepositoryFactory.Get<IMacroRepository>(),
                RepositoryFactory.Get<IKeywordGroupRepository>(),
                RepositoryFactory.Get<IMedicalCardTypeRepository>(),
                RepositoryFactory.Get<IPatientRepository>()
                )
        {
        }

        public MedicalCardManager(IMedicalCardManager view, IRepository<MedicalCard> repository, 
            IMacroRepository macroRepository, IKeywordGroupRepository kwgRepository, IMedicalCardTypeRepository mctRepository
            , IPatientRepository patientRepository) : base(repository)
        {
            this.view = view;
            this.view.Added += new System.EventHandler(view_EventRaised);
            this.view.Deleted += new System.EventHandler(view_EventRaised);
            this.view.Updated += new System.EventHandler(view_EventRaised);

            this.view.Refreshed += (sender, e) => RefreshData();

            this.macroRepository = macroRepository;
            this.kwgRepository = kwgRepository;
            this.mctRepository = mctRepository;
            this.patientRepository = patientRepository;
        }

        private void RefreshData()
        {
            view.Macros             = macroRepository.GetAllRows(OrderBy.Ascending);
            view.KeywordGroups      = kwgRepository.GetAllRows(OrderBy.Ascending);
            view.MedicalCardTypes   = mctRepository.GetAllRows(OrderBy.Ascending);
            // The view's current Patient serves as the search criterion; it is replaced only on a
            // single match, so zero or several hits leave the view's patient unchanged.
            var patients = patientRepository.Search(view.Patient);

            if (patients.Count == 1)
                view.Patient = patients[0];
        }

        #region implementation

        public override bool ValidateData()
        {
            var result = true;

            // Each failed check calls Invalidate separately, so an empty title and a missing type
            // are reported together from one call.
            if (string.IsNullOrEmpty(view.ItemToManage.Title)) {
                view.Invalidate(MedicalCardFailedOn.EmptyTitle, Translator.Translate("The medical card should have a title!"));
                result = false;
            }

            if (view.ItemToManage.Type == null) {
                view.Invalidate(MedicalCardFailedOn.EmptyType, Translator.Translate("The medical card should have a type!"));
                result = false;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Shared by all three card events; the sender and arguments are ignored, and nothing is
        /// saved when validation fails.
        /// </summary>
        private void view_EventRaised(object sender, System.EventArgs e)
        {
            if(ValidateData())
                patientRepository.Update(view.Patient);
        }
    }
}
