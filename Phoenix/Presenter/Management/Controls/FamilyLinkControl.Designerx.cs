/*
 * Edits a RelationType through a name box and a remarks box: ItemToManage copies between the held
 * object and the two boxes in both directions, and the Usage setter locks both boxes for deletion.
 */
using System.Windows.Forms;

using Ascend.Windows.Forms;

using Phoenix.Model.Management;
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Management.Controls
{
    public class FamilyLinkControl: GeneralManagerControl<RelationType>
    {
        #region Members

        /// <summary>
        /// Starts as a fresh instance, so reading ItemToManage before anything is set still fills
        /// and returns an object.
        /// </summary>
        private RelationType familyLinkType = new RelationType();

        #endregion

        public FamilyLinkControl()
        {
        }

        #region Public Properties

        public override RelationType ItemToManage
        {
            get
            {
                // Each read writes the current box text into the held instance, so a caller gets
                // the edits on the same object it set.
                familyLinkType.Remark = tb_Remarks.Text;
                familyLinkType.Title = tb_Name.Text;

                return familyLinkType;
            }
            set
            {
                familyLinkType = value;

                tb_Name.Text = value.Title;
                tb_Remarks.Text = value.Remark;
            }
        }

        public override Usage Usage
        {
            get
            {
                return base.Usage;
            }
            set
            {
                base.Usage = value;

                // Delete disables both boxes so the item can only be viewed; every other usage
                // enables them.
                if (value == Usage.Delete)
                {
                    ActivateControls(false);
                }
                else
                {
                    ActivateControls(true);
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Attaches the message to the name box; an empty message removes the mark.
        /// </summary>
        public void SetEmptyNameError(string message)
        {
            ep_Error.SetError(tb_Name, message);
        }

        #endregion

        #region Methods

        private void ActivateControls(bool value)
        {
            tb_Name.Enabled = value;
            tb_Remarks.Enabled = value;
        }

        #endregion
    }
}
