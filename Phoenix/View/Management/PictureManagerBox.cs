using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;

namespace Phoenix.View.Management
{
    /// <summary>
    /// Shows the pictures of the session's patient as thumbnails, the selected one larger.
    /// Pictures are added from a file and deleted from the toolbar or the context menu; the
    /// model stores the patient after each change.
    /// </summary>
    public partial class PictureManagerBox : TranslateableForm, IPictureManagerPresenter
    {
        #region Fields

        private readonly PictureModel model;

        private Patient patient;
        private Picture itemToManage;
        private Usage usage;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PictureManagerBox"/> class.
        /// </summary>
        public PictureManagerBox()
        {
            InitializeComponent();
            TranslateForm();

            // The model receives this form as its presenter and subscribes to its events.
            model = new PictureModel(this);
        }

        #endregion Constructors

        #region IPictureManagerPresenter Members

        /// <summary>
        /// Raised with a picture read from a file; the model adds it to the patient and saves.
        /// </summary>
        public event EventHandler<EventArgs<Picture>> Inserted;

        /// <summary>
        /// Part of the insert box contract; this box only adds and deletes pictures, so it never
        /// raises it.
        /// </summary>
        public event EventHandler<EventArgs<Picture>> Updated;

        /// <summary>
        /// Raised with the picture to delete once the user has confirmed; the model removes it
        /// from the patient and saves.
        /// </summary>
        public event EventHandler<EventArgs<Picture>> Deleted;

        public string Description
        {
            get { return "Pictures"; }
        }

        public IconValue IconValue
        {
            get { return IconValue.Picture; }
        }

        /// <summary>
        /// The last picture added or deleted through this box.
        /// </summary>
        public Picture ItemToManage
        {
            get { return itemToManage; }
            set { itemToManage = value; }
        }

        /// <summary>
        /// Setting the patient rebuilds the thumbnails at once; a null patient leaves them as
        /// they are.
        /// </summary>
        public Patient Patient
        {
            get { return patient; }
            set
            {
                patient = value;
                RefreshGui();
            }
        }

        /// <summary>
        /// The session sets it to Insert; pictures read from a file are always inserted.
        /// </summary>
        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        /// <summary>
        /// The pictures are held by the session's patient, so there is nothing to load: the
        /// thumbnails are only rebuilt.
        /// </summary>
        public void RefreshData()
        {
            RefreshGui();
        }

        /// <summary>
        /// Rebuilds the thumbnails from Patient.Pictures and keeps the selected picture when it
        /// is still there.
        /// </summary>
        public void RefreshGui()
        {
            if (Patient == null)
            {
                return;
            }

            Picture selected = SelectedPicture;

            lv_Pictures.BeginUpdate();
            lv_Pictures.Items.Clear();
            il_Thumbnails.Images.Clear();

            foreach (Picture picture in Patient.Pictures)
            {
                Assert.IsNotNull(picture, "picture", "The picture to display shouldn't be null");

                // Each item uses the thumbnail added at the same index of the image list.
                il_Thumbnails.Images.Add(CreateThumbnail(picture));

                ListViewItem lvi = new ListViewItem(picture.Title, il_Thumbnails.Images.Count - 1);
                lvi.Tag = picture;
                lv_Pictures.Items.Add(lvi);

                if (picture == selected)
                {
                    lvi.Selected = true;
                }
            }

            lv_Pictures.EndUpdate();

            DisplaySelectedPicture();
        }

        /// <summary>
        /// OnClosing is raised by hand with a fresh CancelEventArgs before Close; its Cancel flag
        /// is not read afterwards.
        /// </summary>
        public void ShutDown()
        {
            OnClosing(new CancelEventArgs());
            Close();
        }

        #endregion IPictureManagerPresenter Members

        #region Private methods

        /// <summary>
        /// The picture of the selected thumbnail, or null when none is selected.
        /// </summary>
        private Picture SelectedPicture
        {
            get
            {
                return lv_Pictures.SelectedItems.Count == 0
                    ? null
                    : lv_Pictures.SelectedItems[0].Tag as Picture;
            }
        }

        /// <summary>
        /// Asks for an image file and raises Inserted with a picture holding its bytes. A file
        /// that is not an image is refused before anything is raised.
        /// </summary>
        private void AddPicture()
        {
            if (ofd_Picture.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                byte[] bytes = File.ReadAllBytes(ofd_Picture.FileName);

                if (!IsImage(bytes))
                {
                    MessageBoxes.Warning(Translator.Translate("The file '{0}' is not an image.", Path.GetFileName(ofd_Picture.FileName)));
                    return;
                }

                ItemToManage = new Picture
                {
                    Title = Path.GetFileName(ofd_Picture.FileName),
                    Bytes = bytes
                };

                var cursor = new CursorSnapshot();
                cursor.Set(Cursors.WaitCursor);

                Inserted.Raise(this, new EventArgs<Picture>(ItemToManage));

                cursor.Rollback();

                RefreshGui();
                SelectPicture(ItemToManage);
            }
            catch (Exception ex)
            {
                GuiManager.HandleError(Translator.Translate("Impossible to add the picture."), ex, Logger);
            }
        }

        /// <summary>
        /// Draws the picture centred on a square of the image list's size, keeping its
        /// proportions. A picture that cannot be read gets an empty square.
        /// </summary>
        private Image CreateThumbnail(Picture picture)
        {
            Size size = il_Thumbnails.ImageSize;
            Bitmap thumbnail = new Bitmap(size.Width, size.Height);

            try
            {
                using (Image image = picture.Image)
                using (Graphics graphics = Graphics.FromImage(thumbnail))
                {
                    if (image == null)
                    {
                        return thumbnail;
                    }

                    // The larger side fills the square, e.g. 400x200 becomes 96x48.
                    float scale = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height);
                    int width = Math.Max(1, (int)(image.Width * scale));
                    int height = Math.Max(1, (int)(image.Height * scale));

                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(image, (size.Width - width) / 2, (size.Height - height) / 2, width, height);
                }
            }
            catch (Exception ex)
            {
                Logger.Warn(string.Format("Impossible to draw the thumbnail of the picture '{0}'", picture.Title), ex);
            }

            return thumbnail;
        }

        /// <summary>
        /// Asks for a confirmation and raises Deleted with the selected picture.
        /// </summary>
        private void DeleteSelectedPicture()
        {
            Picture picture = SelectedPicture;
            if (picture == null)
            {
                return;
            }

            // Only an explicit Yes deletes.
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete the picture '{0}'?", picture.Title));
            if (result != DialogResult.Yes)
            {
                return;
            }

            try
            {
                ItemToManage = picture;
                Deleted.Raise(this, new EventArgs<Picture>(picture));
            }
            catch (Exception ex)
            {
                GuiManager.HandleError(Translator.Translate("Impossible to delete the picture."), ex, Logger);
            }

            RefreshGui();
        }

        /// <summary>
        /// Shows the selected picture in the large box. Each read of Picture.Image builds a new
        /// image, so the one shown before is disposed.
        /// </summary>
        private void DisplaySelectedPicture()
        {
            Picture picture = SelectedPicture;
            Image previous = pb_Picture.Image;

            try
            {
                pb_Picture.Image = picture == null ? null : picture.Image;
            }
            catch (Exception ex)
            {
                pb_Picture.Image = null;
                Logger.Warn(string.Format("Impossible to display the picture '{0}'", picture.Title), ex);
            }

            if (previous != null)
            {
                previous.Dispose();
            }

            lbl_Title.Text = picture == null ? string.Empty : picture.Title;
            tsb_Delete.Enabled = picture != null;
        }

        private static bool IsImage(byte[] bytes)
        {
            try
            {
                using (Image.FromStream(new MemoryStream(bytes)))
                {
                    return true;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Selects the thumbnail of the picture, if it is shown.
        /// </summary>
        private void SelectPicture(Picture picture)
        {
            foreach (ListViewItem lvi in lv_Pictures.Items)
            {
                if (lvi.Tag == picture)
                {
                    lvi.Selected = true;
                    lvi.EnsureVisible();
                    return;
                }
            }
        }

        #endregion Private methods

        #region Event handlers

        /// <summary>
        /// Delete is offered only when a thumbnail is selected.
        /// </summary>
        private void cms_Pictures_Opening(object sender, CancelEventArgs e)
        {
            tsmi_Delete.Enabled = SelectedPicture != null;
        }

        /// <summary>
        /// Delete removes the selected picture, Insert adds one.
        /// </summary>
        private void lv_Pictures_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedPicture();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                AddPicture();
            }
        }

        private void lv_Pictures_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplaySelectedPicture();
        }

        private void PictureManagerBox_Load(object sender, EventArgs e)
        {
            Assert.IsNotNull(Patient, "Patient", "The picture manager should have a patient linked to it.");
            Text = Translator.Translate("Pictures of {0}", Patient);

            RefreshGui();
        }

        private void tsb_Add_Click(object sender, EventArgs e)
        {
            AddPicture();
        }

        private void tsb_Delete_Click(object sender, EventArgs e)
        {
            DeleteSelectedPicture();
        }

        #endregion Event handlers
    }
}
