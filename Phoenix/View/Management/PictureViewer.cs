using System;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;

namespace Phoenix.View.Management
{
    /// <summary>
    /// Lists the titles of every stored picture, whatever its patient, and shows the selected
    /// one. It is docked in the main window.
    /// </summary>
    public partial class PictureViewer : TranslateableForm, IPictureDisplayer
    {
        #region Fields

        private readonly PictureDisplayModel model;

        private Picture[] pictures = new Picture[0];

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PictureViewer"/> class.
        /// </summary>
        public PictureViewer()
        {
            InitializeComponent();
            TranslateForm();

            // The model receives this form as its presenter and subscribes to its events.
            model = new PictureDisplayModel(this);
        }

        #endregion Constructors

        #region IPictureDisplayer Members

        /// <summary>
        /// Raised when the form loads; the model then sets Pictures from a background read.
        /// </summary>
        public event EventHandler AllPicturesLoading;

        /// <summary>
        /// Raised with the ID of the selected picture; the model then sets DisplayedImage.
        /// </summary>
        public event EventHandler<EventArgs<long>> DisplayingPicture;

        /// <summary>
        /// The image shown in the large box. The image shown before is disposed, since the model
        /// builds a new one for each display.
        /// </summary>
        public Image DisplayedImage
        {
            get { return pb_Picture.Image; }
            set
            {
                Image previous = pb_Picture.Image;
                pb_Picture.Image = value;

                if (previous != null && previous != value)
                {
                    previous.Dispose();
                }
            }
        }

        /// <summary>
        /// Setting the pictures fills the list with their titles; a null value empties it.
        /// </summary>
        public Picture[] Pictures
        {
            get { return pictures; }
            set
            {
                pictures = value ?? new Picture[0];
                RefreshList();
            }
        }

        #endregion IPictureDisplayer Members

        #region Private methods

        private void RefreshList()
        {
            lb_Pictures.BeginUpdate();
            lb_Pictures.Items.Clear();
            // Picture.ToString gives its title, which the list shows.
            lb_Pictures.Items.AddRange(pictures);
            lb_Pictures.EndUpdate();

            DisplayedImage = null;
            lbl_Count.Text = Translator.Translate("{0} picture(s)", pictures.Length);
        }

        #endregion Private methods

        #region Event handlers

        private void lb_Pictures_SelectedIndexChanged(object sender, EventArgs e)
        {
            Picture picture = lb_Pictures.SelectedItem as Picture;
            if (picture == null)
            {
                return;
            }

            try
            {
                DisplayingPicture.Raise(this, new EventArgs<long>(picture.ID));
            }
            catch (Exception ex)
            {
                GuiManager.HandleError(Translator.Translate("Impossible to display the picture '{0}'.", picture.Title), ex, Logger);
            }
        }

        private void PictureViewer_Load(object sender, EventArgs e)
        {
            AllPicturesLoading.Raise(this);
        }

        #endregion Event handlers
    }
}
