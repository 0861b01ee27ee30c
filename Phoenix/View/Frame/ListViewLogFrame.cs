/*
 * Shows log entries. Once the designer has built the controls, ListViewAppender is given the list
 * and its image list. The toolbar clears rows or opens the log directory.
 */
using Phoenix.Helpers.Winforms;
using System;
using Phoenix.Translation;
using Phoenix.Helpers.Winforms.Logging;
using Phoenix.View.Helpers;
using System.Windows.Forms;

namespace Phoenix.View.Frame {
	public partial class ListViewLogFrame : TranslateableForm {
		public ListViewLogFrame() {
			InitializeComponent();
			ListViewAppender.Configure(this.lv_Logs, this.il_Images);
		}

		#region control events

		private void lv_Logs_SelectedIndexChanged(object sender, EventArgs e) {
			if (this.lv_Logs.SelectedItems.Count == 0) return;
			// Index 2 is the Log column; only the first selected row is shown.
			this.tb_Text.Text = this.lv_Logs.SelectedItems[0].SubItems[2].Text;
		}

		private void toolStripButton2_Click(object sender, EventArgs e) {
			this.lv_Logs.Items.Clear();
		}

		private void tsb_OpenLog_Click(object sender, EventArgs e) {
			GuiManager.OpenLogDirectory();
		}
		#endregion
	}
}
