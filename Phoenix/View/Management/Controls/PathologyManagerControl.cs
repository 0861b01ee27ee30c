/*
 * Edits a Pathology through the inherited name and remarks text boxes. Reading ItemToManage copies
 * the boxes into the held instance and returns that same object. Setting it fills the boxes and
 * keeps the given object, so later reads write into it.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Management.Controls;

namespace Phoenix.View.Management.Controls
{
    public class PathologyManagerControl : GeneralManagerControl<Pathology>
    {
        #region Variables
        private Pathology pathology = new Pathology();
        #endregion

        #region Properties

        public override Pathology ItemToManage
        {
            get
            {
                // The getter changes the held object each time it is read, then returns the same
                // object rather than a copy.
                this.pathology.Title = this.tb_Name.Text;
                this.pathology.Remark = this.tb_Remarks.Text;
                return this.pathology;
            }
            set
            {
                this.tb_Remarks.Text = value.Remark;
                this.tb_Name.Text = value.Title;
                this.pathology = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new Pathology Manager control
        /// </summary>
        public PathologyManagerControl()
        {
            // A new control starts in Display usage.
            this.Usage = Usage.Display;
        }

        /// <summary>
        /// Set empty name error
        /// </summary>
        /// <param name="msg">The message to display</param>
        public void SetEmptyNameError( string msg )
        {
            // Attaches the message to the name box through the error provider.
            ep_Error.SetError( tb_Name , msg );
        }

        #endregion
    }
}
