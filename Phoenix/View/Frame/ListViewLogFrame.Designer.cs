namespace Phoenix.View.Frame {
	partial class ListViewLogFrame {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListView lv_Logs;
		private System.Windows.Forms.ColumnHeader ch_Log;
		private System.Windows.Forms.ColumnHeader ch_IType;
		private System.Windows.Forms.ImageList il_Images;
		private System.Windows.Forms.ColumnHeader ch_Time;
		private System.Windows.Forms.SplitContainer sc_Main;
		private System.Windows.Forms.TextBox tb_Text;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsb_OpenLog;
		private System.Windows.Forms.ToolStripButton toolStripButton2;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListViewLogFrame));
			this.lv_Logs = new System.Windows.Forms.ListView();
			this.ch_IType = new System.Windows.Forms.ColumnHeader();
			this.ch_Time = new System.Windows.Forms.ColumnHeader();
			this.ch_Log = new System.Windows.Forms.ColumnHeader();
			this.il_Images = new System.Windows.Forms.ImageList(this.components);
			this.sc_Main = new System.Windows.Forms.SplitContainer();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsb_OpenLog = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.tb_Text = new System.Windows.Forms.TextBox();
			this.sc_Main.Panel1.SuspendLayout();
			this.sc_Main.Panel2.SuspendLayout();
			this.sc_Main.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lv_Logs
			// 
			this.lv_Logs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.ch_IType,
			this.ch_Time,
			this.ch_Log});
			this.lv_Logs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv_Logs.FullRowSelect = true;
			this.lv_Logs.LargeImageList = this.il_Images;
			this.lv_Logs.Location = new System.Drawing.Point(0, 25);
			this.lv_Logs.Name = "lv_Logs";
			this.lv_Logs.Size = new System.Drawing.Size(695, 349);
			this.lv_Logs.SmallImageList = this.il_Images;
			this.lv_Logs.TabIndex = 0;
			this.lv_Logs.UseCompatibleStateImageBehavior = false;
			this.lv_Logs.View = System.Windows.Forms.View.Details;
			this.lv_Logs.SelectedIndexChanged += new System.EventHandler(this.lv_Logs_SelectedIndexChanged);
			// 
			// ch_IType
			// 
			this.ch_IType.Text = "";
			this.ch_IType.Width = 24;
			// 
			// ch_Time
			// 
			this.ch_Time.Text = "Time";
			this.ch_Time.Width = 94;
			// 
			// ch_Log
			// 
			this.ch_Log.Text = "Log";
			this.ch_Log.Width = 545;
			// 
			// il_Images
			// 
			this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("il_Images.ImageStream")));
			this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
			this.il_Images.Images.SetKeyName(0, "fatal");
			this.il_Images.Images.SetKeyName(1, "error");
			this.il_Images.Images.SetKeyName(2, "warn");
			this.il_Images.Images.SetKeyName(3, "info");
			this.il_Images.Images.SetKeyName(4, "debug");
			// 
			// sc_Main
			// 
			this.sc_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sc_Main.Location = new System.Drawing.Point(0, 0);
			this.sc_Main.Name = "sc_Main";
			this.sc_Main.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// sc_Main.Panel1
			// 
			this.sc_Main.Panel1.Controls.Add(this.lv_Logs);
			this.sc_Main.Panel1.Controls.Add(this.toolStrip1);
			// 
			// sc_Main.Panel2
			// 
			this.sc_Main.Panel2.Controls.Add(this.tb_Text);
			this.sc_Main.Size = new System.Drawing.Size(695, 519);
			this.sc_Main.SplitterDistance = 374;
			this.sc_Main.TabIndex = 1;
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsb_OpenLog,
			this.toolStripButton2});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(695, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsb_OpenLog
			// 
			this.tsb_OpenLog.Image = ((System.Drawing.Image) (resources.GetObject("tsb_OpenLog.Image")));
			this.tsb_OpenLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_OpenLog.Name = "tsb_OpenLog";
			this.tsb_OpenLog.Size = new System.Drawing.Size(81, 22);
			this.tsb_OpenLog.Text = "Open logs";
			this.tsb_OpenLog.Click += new System.EventHandler(this.tsb_OpenLog_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.Image = ((System.Drawing.Image) (resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(79, 22);
			this.toolStripButton2.Text = "Clear logs";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// tb_Text
			// 
			this.tb_Text.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_Text.Location = new System.Drawing.Point(0, 0);
			this.tb_Text.Multiline = true;
			this.tb_Text.Name = "tb_Text";
			this.tb_Text.ReadOnly = true;
			this.tb_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tb_Text.Size = new System.Drawing.Size(695, 141);
			this.tb_Text.TabIndex = 0;
			// 
			// ListViewLogFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(695, 519);
			this.Controls.Add(this.sc_Main);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.Name = "ListViewLogFrame";
			this.Text = "Logs";
			this.sc_Main.Panel1.ResumeLayout(false);
			this.sc_Main.Panel1.PerformLayout();
			this.sc_Main.Panel2.ResumeLayout(false);
			this.sc_Main.Panel2.PerformLayout();
			this.sc_Main.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
