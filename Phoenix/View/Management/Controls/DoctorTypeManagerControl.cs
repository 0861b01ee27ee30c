/*
 * Binds a doctor type's Title and Remark to two text boxes; each read of ItemToManage builds a new
 * DoctorType from their current text.
 */
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.View.Management.Controls {
	public partial class DoctorTypeManagerControl : GeneralManagerControl<DoctorType> {
		public DoctorTypeManagerControl() {
		}

		public override DoctorType ItemToManage {
			get {
				return new DoctorType {Title = tb_Name.Text, Remark = tb_Remarks.Text};
			}
			set {
				tb_Name.Text = value.Title;
				tb_Remarks.Text = value.Remark;
			}
		}
	}
}
