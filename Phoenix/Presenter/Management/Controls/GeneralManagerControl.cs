/*
 * Generic base editor with a name box, a remarks box and an error provider. Subclasses override
 * ItemToManage to move a T into and out of the boxes. Callers flag or clear field errors through
 * the public methods.
 */
using System;
using System.Windows.Forms;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Management.Controls
{
    public partial class GeneralManagerControl<T> : UserControl
    {
        public GeneralManagerControl()
            : base()
        {
            this.InitializeComponent();
        }

        #region Properties

        public virtual T ItemToManage
        {
            // Both accessors throw, so a subclass must override the getter and the setter before
            // ItemToManage is used.
            get { throw new NotImplementedException("Please implement that method in the child class!"); }
            set { throw new NotImplementedException("Please implement that method in the child class!"); }
        }

        public virtual Usage Usage
        {
            get;
            set;
        }

        #endregion Properties

        /// <summary>
        /// Removes the marks left by both SetErrorOn methods at once.
        /// </summary>
        public void ClearErrors()
        {
            ep_Error.Clear();
        }

        public void SetErrorOnRemarks(string msg)
        {
            ep_Error.SetError(tb_Remarks, msg);
        }

        public void SetErrorOnTitle(string msg)
        {
            ep_Error.SetError(tb_Name, msg);
        }
    }
}
