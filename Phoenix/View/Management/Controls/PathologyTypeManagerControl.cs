/*
 * An editor for one PathologyType that maps tb_Name to Title and tb_Remarks to Remark, and starts
 * in insert mode.
 */
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Management.Controls;

namespace Phoenix.View.Management.Controls
{
    public partial class PathologyTypeManagerControl : GeneralManagerControl<PathologyType>
    {
        private PathologyType pathologyType = new PathologyType();
        public PathologyTypeManagerControl()
        {
            Usage = Presenter.Helpers.Usage.Insert;
        }

        public void SetEmptyNameError(string msg)
        {
            ep_Error.SetError(tb_Name, msg);
        }

        public override PathologyType ItemToManage
        {
            get
            {
                // Each read copies the text boxes into the held instance and returns that same
                // object, not a new one.
                pathologyType.Title = tb_Name.Text;
                pathologyType.Remark = tb_Remarks.Text;
                return pathologyType;
            }
            set
            {
                // A null value throws here; the given instance is kept, so later reads change it.
                tb_Remarks.Text = value.Remark;
                tb_Name.Text = value.Title;
                pathologyType = value;
            }
        }
    }
}
