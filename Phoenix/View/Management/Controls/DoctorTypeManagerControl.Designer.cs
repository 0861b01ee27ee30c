namespace Phoenix.View.Management.Controls {
	partial class DoctorTypeManagerControl {
	}
}
