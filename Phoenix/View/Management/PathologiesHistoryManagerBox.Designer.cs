namespace Phoenix.View.Management
{
    partial class PathologiesHistoryManagerBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathologiesHistoryManagerBox));
            this.c_Chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lv_Pathologies = new System.Windows.Forms.ListView();
            this.ch_Icon = new System.Windows.Forms.ColumnHeader();
            this.ch_Type = new System.Windows.Forms.ColumnHeader();
            this.ch_Pathology = new System.Windows.Forms.ColumnHeader();
            this.ch_StartDate = new System.Windows.Forms.ColumnHeader();
            this.ch_EndDate = new System.Windows.Forms.ColumnHeader();
            this.ch_TimeSpan = new System.Windows.Forms.ColumnHeader();
            this.cms_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.ts_Tools = new System.Windows.Forms.ToolStrip();
            this.tsb_Add = new System.Windows.Forms.ToolStripButton();
            this.tsb_Filter = new System.Windows.Forms.ToolStripButton();
            this.sp_Split = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.c_Chart)).BeginInit();
            this.cms_Context.SuspendLayout();
            this.ts_Tools.SuspendLayout();
            this.sp_Split.Panel1.SuspendLayout();
            this.sp_Split.Panel2.SuspendLayout();
            this.sp_Split.SuspendLayout();
            this.SuspendLayout();
            // 
            // c_Chart
            // 
            this.c_Chart.BackColor = System.Drawing.Color.FromArgb(211, 223, 240);
            this.c_Chart.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.c_Chart.BorderlineColor = System.Drawing.Color.FromArgb(26, 59, 105);
            this.c_Chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.c_Chart.BorderlineWidth = 2;
            this.c_Chart.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.c_Chart.BorderSkin.BorderWidth = 2;
            this.c_Chart.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Name = "ChartArea1";
            this.c_Chart.ChartAreas.Add(chartArea1);
            this.c_Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c_Chart.Location = new System.Drawing.Point(0, 0);
            this.c_Chart.Name = "c_Chart";
            series1.ChartArea = "ChartArea1";
            series1.LegendText = "Pathology duration (in days)";
            series1.Name = "History";
            this.c_Chart.Series.Add(series1);
            this.c_Chart.Size = new System.Drawing.Size(708, 315);
            this.c_Chart.TabIndex = 1;
            this.c_Chart.Text = "Pathologies";
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold);
            title1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            title1.Name = "Title";
            title1.Text = "Pathology duration (in days)";
            this.c_Chart.Titles.Add(title1);
            // 
            // lv_Pathologies
            // 
            this.lv_Pathologies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Icon,
            this.ch_Type,
            this.ch_Pathology,
            this.ch_StartDate,
            this.ch_EndDate,
            this.ch_TimeSpan});
            this.lv_Pathologies.ContextMenuStrip = this.cms_Context;
            this.lv_Pathologies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Pathologies.FullRowSelect = true;
            this.lv_Pathologies.LargeImageList = this.il_Images;
            this.lv_Pathologies.Location = new System.Drawing.Point(0, 0);
            this.lv_Pathologies.Name = "lv_Pathologies";
            this.lv_Pathologies.Size = new System.Drawing.Size(708, 191);
            this.lv_Pathologies.SmallImageList = this.il_Images;
            this.lv_Pathologies.TabIndex = 2;
            this.lv_Pathologies.UseCompatibleStateImageBehavior = false;
            this.lv_Pathologies.View = System.Windows.Forms.View.Details;
            this.lv_Pathologies.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_Pathologies_ColumnClick);
            // 
            // ch_Icon
            // 
            this.ch_Icon.Text = "";
            this.ch_Icon.Width = 25;
            // 
            // ch_Type
            // 
            this.ch_Type.Text = "Type";
            this.ch_Type.Width = 124;
            // 
            // ch_Pathology
            // 
            this.ch_Pathology.Text = "Pathology";
            this.ch_Pathology.Width = 298;
            // 
            // ch_StartDate
            // 
            this.ch_StartDate.Text = "Start date";
            this.ch_StartDate.Width = 89;
            // 
            // ch_EndDate
            // 
            this.ch_EndDate.Text = "End date";
            this.ch_EndDate.Width = 99;
            // 
            // ch_TimeSpan
            // 
            this.ch_TimeSpan.Text = "Duration";
            // 
            // cms_Context
            // 
            this.cms_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Update,
            this.tsmi_Delete});
            this.cms_Context.Name = "cms_Context";
            this.cms_Context.Size = new System.Drawing.Size(122, 70);
            this.cms_Context.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Context_Opening);
            // 
            // tsmi_Add
            // 
            this.tsmi_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Add.Image")));
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(121, 22);
            this.tsmi_Add.Text = "Add...";
            this.tsmi_Add.Click += new System.EventHandler(this.tsmi_Add_Click);
            // 
            // tsmi_Update
            // 
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new System.Drawing.Size(121, 22);
            this.tsmi_Update.Text = "Update...";
            this.tsmi_Update.Click += new System.EventHandler(this.tsmi_Update_Click);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Delete.Image")));
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(121, 22);
            this.tsmi_Delete.Text = "Delete";
            this.tsmi_Delete.Click += new System.EventHandler(this.tsmi_Delete_Click);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "dateTime");
            this.il_Images.Images.SetKeyName(1, "event");
            // 
            // ts_Tools
            // 
            this.ts_Tools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Add,
            this.tsb_Filter});
            this.ts_Tools.Location = new System.Drawing.Point(0, 0);
            this.ts_Tools.Name = "ts_Tools";
            this.ts_Tools.Size = new System.Drawing.Size(708, 25);
            this.ts_Tools.TabIndex = 1;
            this.ts_Tools.Text = "toolStrip1";
            // 
            // tsb_Add
            // 
            this.tsb_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Add.Image")));
            this.tsb_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Add.Name = "tsb_Add";
            this.tsb_Add.Size = new System.Drawing.Size(23, 22);
            this.tsb_Add.Text = "New pathology";
            this.tsb_Add.Click += new System.EventHandler(this.tsb_Add_Click);
            // 
            // tsb_Filter
            // 
            this.tsb_Filter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Filter.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Filter.Image")));
            this.tsb_Filter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Filter.Name = "tsb_Filter";
            this.tsb_Filter.Size = new System.Drawing.Size(23, 22);
            this.tsb_Filter.Text = "Filter";
            this.tsb_Filter.Click += new System.EventHandler(this.tsb_Filter_Click);
            // 
            // sp_Split
            // 
            this.sp_Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp_Split.Location = new System.Drawing.Point(0, 25);
            this.sp_Split.Name = "sp_Split";
            this.sp_Split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sp_Split.Panel1
            // 
            this.sp_Split.Panel1.Controls.Add(this.lv_Pathologies);
            // 
            // sp_Split.Panel2
            // 
            this.sp_Split.Panel2.Controls.Add(this.c_Chart);
            this.sp_Split.Size = new System.Drawing.Size(708, 511);
            this.sp_Split.SplitterDistance = 191;
            this.sp_Split.SplitterWidth = 5;
            this.sp_Split.TabIndex = 3;
            // 
            // PathologiesHistoryManagerBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 536);
            this.Controls.Add(this.sp_Split);
            this.Controls.Add(this.ts_Tools);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PathologiesHistoryManagerBox";
            this.Text = "Pathologies";
            this.Load += new System.EventHandler(this.PathologiesHistoryManagerBox_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PathologiesHistoryManagerBox_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.c_Chart)).EndInit();
            this.cms_Context.ResumeLayout(false);
            this.ts_Tools.ResumeLayout(false);
            this.ts_Tools.PerformLayout();
            this.sp_Split.Panel1.ResumeLayout(false);
            this.sp_Split.Panel2.ResumeLayout(false);
            this.sp_Split.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart c_Chart;
        private System.Windows.Forms.ToolStrip ts_Tools;
        private System.Windows.Forms.ImageList il_Images;
        private System.Windows.Forms.ToolStripButton tsb_Add;
        private System.Windows.Forms.ListView lv_Pathologies;
        private System.Windows.Forms.ToolStripButton tsb_Filter;
        private System.Windows.Forms.ColumnHeader ch_Icon;
        private System.Windows.Forms.ColumnHeader ch_Pathology;
        private System.Windows.Forms.ColumnHeader ch_StartDate;
        private System.Windows.Forms.ColumnHeader ch_EndDate;
        private System.Windows.Forms.ColumnHeader ch_TimeSpan;
        private System.Windows.Forms.ColumnHeader ch_Type;
        private System.Windows.Forms.ContextMenuStrip cms_Context;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        private System.Windows.Forms.SplitContainer sp_Split;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Add;
    }
}
