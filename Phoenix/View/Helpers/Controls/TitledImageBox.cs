/*
 * Combines a title label, a picture box and a link label into one control, laid out by the
 * designer's two-column table with the title on the left, the image on the right and the link
 * under the image. Every property forwards straight to one of those child controls, so the control
 * keeps no state of its own beyond theirs. Clicking the link raises Clicked, and bindings added
 * through this control target the picture box rather than the user control itself.
 */
namespace Phoenix.View.Helpers.Controls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Phoenix.Helpers.Misc;

    public sealed partial class TitledImageBox : UserControl, ITitledControl
    {
        #region Ctor
        public TitledImageBox()
        {
            InitializeComponent();
            // The handler passes this control, not the inner link label, as sender, so subscribers
            // see the TitledImageBox itself.
            this.linkLabel.Click += (sender, e) => this.Clicked.Raise(this); 
        }
        #endregion

        #region Public methods
        public void AddDataBinding(object dataSource, string dataMember)
        {
            // Binds the picture box's Image property; dataMember must name a member of dataSource
            // whose value the picture box can show as an Image.
            this.pictureBox.DataBindings.Add("Image", dataSource, dataMember);
        }

        public void ClearDataBinding()
        { 
            this.pictureBox.DataBindings.Clear();
        }
        #endregion

        #region Events
        public event EventHandler Clicked;
        #endregion

        #region Public properties
        /// <summary>
        /// Shares linkLabel.Visible with LinkLabelVisible, so changing either one changes both.
        /// </summary>
        public bool CanChangeImage
        {
            get
            {
                return this.linkLabel.Visible;
            }
            set
            {
                this.linkLabel.Visible = value;
            }
        }
        /// <summary>
        /// Returns the picture box's bindings instead of the user control's own, so a binding added
        /// here, such as one on "Image", drives the picture box.
        /// </summary>
        public ControlBindingsCollection DataBindings
        {
            get
            {
                return this.pictureBox.DataBindings;
            }
        }
        public Image Image
        {
            get
            {
                return this.pictureBox.Image;
            }
            set
            {
                this.pictureBox.Image = value;
            }
        }
        /// <summary>
        /// Column 0 is sized absolutely (73 by default), so this is the title column's width in
        /// pixels; the image and link column takes whatever width is left.
        /// </summary>
        public float LabelWidth
        {
            get
            {
                return this.tableLayoutPanel.ColumnStyles[0].Width;
            }
            set
            {
                this.tableLayoutPanel.ColumnStyles[0].Width = value;
            }
        }

        public string LinkLabelText
        {
            get
            {
                return this.linkLabel.Text;
            }
            set
            {
                this.linkLabel.Text = value;
            }
        }
        public bool LinkLabelVisible
        {
            get
            {
                return this.linkLabel.Visible;
            }
            set
            {
                this.linkLabel.Visible = value;
            }
        }
        public PictureBoxSizeMode SizeMode
        { 
            get
            {
                return this.pictureBox.SizeMode;
            }
            set
            {
                this.pictureBox.SizeMode = value;
            }
        }
        public string Title
        {
            get
            {
                return this.label.Text;
            }
            set 
            {
                this.label.Text = value;
            }
        }
        #endregion

        #region ITitledControl members
        /// <summary>
        /// Forwards to Control.Enabled, which also disables every child control of this one.
        /// </summary>
        bool ITitledControl.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }
        #endregion
    }
}
