/*
 * Holds two models for a patient's pictures. PictureModel keeps the presenter's patient in step
 * with picture edits: added or removed pictures change the patient's collection, and every edit
 * saves the whole patient through the patient repository. PictureDisplayModel serves a picture
 * viewer. It loads every picture on a background worker, hands the array to the presenter, and
 * shows one picture's image when asked for it by id.
 */
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Model.Management
{
    public class PictureModel
    {
        private IPictureManagerPresenter presenter;

        /// <summary>
        /// Pictures are saved only through their patient, so this model uses the patient
        /// repository, not a picture one.
        /// </summary>
        private IPatientRepository repository = RepositoryFactory.Get<IPatientRepository>();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PictureModel"/> class.
        /// </summary>
        /// <param name="presenter">The presenter.</param>
        public PictureModel(IPictureManagerPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.Inserted += (sender, e) =>
            {
                // The collection changes before the save, so the update writes the patient with
                // the new picture already included.
                presenter.Patient.Add(e.Data);
                repository.Update(presenter.Patient);
            };
            this.presenter.Updated += (sender, e) =>
                                          {
                                              // An updated picture is already part of the patient,
                                              // so only the patient is saved again.
                                              repository.Update(presenter.Patient);
                                          };
            this.presenter.Deleted += (sender, e) =>
                                          {
                                              presenter.Patient.Remove(e.Data);
                                              repository.Update(presenter.Patient);
                                          };
        }
    }
}

namespace Phoenix.Model.Core.Management
{
    public class PictureDisplayModel
    {
        private IPictureDisplayer presenter;

        private IPictureRepository repository = RepositoryFactory.Get<IPictureRepository>();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PictureDisplayModel"/> class.
        /// </summary>
        /// <param name="presenter">The presenter.</param>
        public PictureDisplayModel(IPictureDisplayer presenter)
        {
            this.presenter = presenter;
            this.presenter.AllPicturesLoading += (sender, e) => LoadPictures();
            // The event data carries the id of the picture to show.
            this.presenter.DisplayingPicture += (sender, e) => DisplayImage(e.Data);
        }

        private void DisplayImage(long id)
        {
            // The picture is fetched by id on each request, not taken from the loaded array.
            Picture picture = repository.GetById(id);
            presenter.DisplayedImage = picture.Image;
        }

        private void LoadPictures()
        {
            System.ComponentModel.BackgroundWorker presenterWorker = new System.ComponentModel.BackgroundWorker();
            presenterWorker.DoWork +=
                ((sender, e) => e.Result = repository.GetAllRows().ToArray());
            presenterWorker.RunWorkerCompleted +=
                ((sender, e) => presenter.Pictures = (Picture[])e.Result);
            presenterWorker.RunWorkerAsync();
        }
    }
}
