/*
 * Shows an image beside a title and a link that lets the user pick a replacement file. The chosen
 * file is loaded and shrunk to the picture box size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;

namespace Phoenix.View.Input {
    public partial class PictureInput : UserControl {
        /// <summary>
        /// By default, load failures are rethrown after the user has been told.
        /// </summary>
        public PictureInput() : this (true) {}

        public PictureInput(bool showError) {
            InitializeComponent();
            ShowError = showError;
        }

        public bool CanChangeImage {
            get { return llbl_Open.Visible; }
            set { llbl_Open.Visible = value; }
        }

        public Image Image {
            get { return pb_Image.Image; }
            set { pb_Image.Image = value; }
        }

        public bool ShowError { get; set; }

        public string Title {
            get { return lbl_Name.Text; }
            set { lbl_Name.Text = value; }
        }

        private void llbl_Open_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            DialogResult res = ofd_OpenFile.ShowDialog();
            if (res != DialogResult.OK) {
                return;
            }
            try {
                // The loaded file image is disposed when the using block ends. The thumbnail is a
                // separate image, and it stays in the picture box.
                using (Image image = Image.FromFile(ofd_OpenFile.FileName)) {
                    Size size = pb_Image.Size;
                    pb_Image.Image = image.GetThumbnailImage(size.Height, size.Width);
                }
            } catch (Exception exc) {
                // The user always gets the message. The exception is rethrown, wrapped with the
                // original as inner, only when ShowError is true.
                MessageBoxes.Asterisk("Impossible to open the image");
                if(ShowError) {
                    throw new Exception("Impossible to open the image", exc);
                }
            }
        }
    }
}
