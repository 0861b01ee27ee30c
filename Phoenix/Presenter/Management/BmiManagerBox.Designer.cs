namespace Phoenix.Presenter.Management
{
    partial class BmiManagerBox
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaBmi = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendBmi = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesBmi = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPointBmi = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Series seriesOverweight = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series seriesUnderweight = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title titleBmi = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaWeight = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendWeight = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesWeight = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPointWeight = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Title titleWeight = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartAreaHeight = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legendHeight = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series seriesHeight = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPointHeight = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.Windows.Forms.DataVisualization.Charting.Title titleHeight = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BmiManagerBox));
            this.tab_Bmi = new System.Windows.Forms.TabControl();
            this.tp_Bmi = new System.Windows.Forms.TabPage();
            this.chart_Bmi = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tb_Weight = new System.Windows.Forms.TabPage();
            this.chart_Weight = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tp_Height = new System.Windows.Forms.TabPage();
            this.chart_Height = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tp_List = new System.Windows.Forms.TabPage();
            this.tlp_List = new System.Windows.Forms.TableLayoutPanel();
            this.lv_Bmi = new System.Windows.Forms.ListView();
            this.ch_Date = new System.Windows.Forms.ColumnHeader();
            this.ch_Height = new System.Windows.Forms.ColumnHeader();
            this.ch_Weight = new System.Windows.Forms.ColumnHeader();
            this.cb_Bmi = new System.Windows.Forms.ColumnHeader();
            this.cb_State = new System.Windows.Forms.ColumnHeader();
            this.cms_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_AddBmi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_EditBmi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DeleteBmi = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Explanation = new System.Windows.Forms.Label();
            this.tab_Bmi.SuspendLayout();
            this.tp_Bmi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Bmi)).BeginInit();
            this.tb_Weight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Weight)).BeginInit();
            this.tp_Height.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Height)).BeginInit();
            this.tp_List.SuspendLayout();
            this.tlp_List.SuspendLayout();
            this.cms_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Bmi
            // 
            this.tab_Bmi.Controls.Add(this.tp_Bmi);
            this.tab_Bmi.Controls.Add(this.tb_Weight);
            this.tab_Bmi.Controls.Add(this.tp_Height);
            this.tab_Bmi.Controls.Add(this.tp_List);
            this.tab_Bmi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Bmi.Location = new System.Drawing.Point(0, 0);
            this.tab_Bmi.Name = "tab_Bmi";
            this.tab_Bmi.SelectedIndex = 0;
            this.tab_Bmi.Size = new System.Drawing.Size(531, 470);
            this.tab_Bmi.TabIndex = 0;
            // 
            // tp_Bmi
            // 
            this.tp_Bmi.Controls.Add(this.chart_Bmi);
            this.tp_Bmi.Location = new System.Drawing.Point(4, 22);
            this.tp_Bmi.Name = "tp_Bmi";
            this.tp_Bmi.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Bmi.Size = new System.Drawing.Size(523, 444);
            this.tp_Bmi.TabIndex = 0;
            this.tp_Bmi.Text = "Bmi";
            this.tp_Bmi.UseVisualStyleBackColor = true;
            // 
            // chart_Bmi
            // 
            this.chart_Bmi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            this.chart_Bmi.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chart_Bmi.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.chart_Bmi.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_Bmi.BorderlineWidth = 2;
            this.chart_Bmi.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_Bmi.BorderSkin.BorderWidth = 2;
            this.chart_Bmi.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartAreaBmi.Area3DStyle.Inclination = 20;
            chartAreaBmi.Area3DStyle.IsClustered = true;
            chartAreaBmi.Area3DStyle.IsRightAngleAxes = false;
            chartAreaBmi.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartAreaBmi.Area3DStyle.PointDepth = 1000;
            chartAreaBmi.Area3DStyle.Rotation = 15;
            chartAreaBmi.Area3DStyle.WallWidth = 0;
            chartAreaBmi.AxisX.IsMarginVisible = false;
            chartAreaBmi.AxisX.IsStartedFromZero = false;
            chartAreaBmi.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaBmi.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaBmi.AxisX2.IsMarginVisible = false;
            chartAreaBmi.AxisX2.IsStartedFromZero = false;
            chartAreaBmi.AxisY.IsMarginVisible = false;
            chartAreaBmi.AxisY.IsStartedFromZero = false;
            chartAreaBmi.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaBmi.AxisY.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Months;
            chartAreaBmi.AxisY2.IsMarginVisible = false;
            chartAreaBmi.AxisY2.IsStartedFromZero = false;
            chartAreaBmi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(165)))), ((int)(((byte)(191)))), ((int)(((byte)(228)))));
            chartAreaBmi.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartAreaBmi.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaBmi.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaBmi.IsSameFontSizeForAllAxes = true;
            chartAreaBmi.Name = "Default";
            chartAreaBmi.ShadowColor = System.Drawing.Color.Transparent;
            this.chart_Bmi.ChartAreas.Add(chartAreaBmi);
            this.chart_Bmi.Dock = System.Windows.Forms.DockStyle.Fill;
            legendBmi.DockedToChartArea = "Default";
            legendBmi.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendBmi.Name = "Legend";
            legendBmi.TitleAlignment = System.Drawing.StringAlignment.Near;
            legendBmi.TitleSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            this.chart_Bmi.Legends.Add(legendBmi);
            this.chart_Bmi.Location = new System.Drawing.Point(3, 3);
            this.chart_Bmi.Name = "chart_Bmi";
            seriesBmi.BorderWidth = 3;
            seriesBmi.ChartArea = "Default";
            seriesBmi.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesBmi.Legend = "Legend";
            seriesBmi.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            seriesBmi.Name = "Bmi";
            seriesBmi.Points.Add(dataPointBmi);
            seriesBmi.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            seriesBmi.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            seriesOverweight.BorderWidth = 3;
            seriesOverweight.ChartArea = "Default";
            seriesOverweight.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesOverweight.Color = System.Drawing.Color.Red;
            seriesOverweight.Legend = "Legend";
            seriesOverweight.Name = "Overweight";
            seriesOverweight.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            seriesUnderweight.BorderWidth = 3;
            seriesUnderweight.ChartArea = "Default";
            seriesUnderweight.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesUnderweight.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            seriesUnderweight.Legend = "Legend";
            seriesUnderweight.Name = "Underweight";
            seriesUnderweight.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart_Bmi.Series.Add(seriesBmi);
            this.chart_Bmi.Series.Add(seriesOverweight);
            this.chart_Bmi.Series.Add(seriesUnderweight);
            this.chart_Bmi.Size = new System.Drawing.Size(517, 438);
            this.chart_Bmi.TabIndex = 0;
            this.chart_Bmi.Text = "Bmi chart";
            titleBmi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            titleBmi.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            titleBmi.Name = "Title";
            titleBmi.Text = "BMI History";
            this.chart_Bmi.Titles.Add(titleBmi);
            // 
            // tb_Weight
            // 
            this.tb_Weight.Controls.Add(this.chart_Weight);
            this.tb_Weight.Location = new System.Drawing.Point(4, 22);
            this.tb_Weight.Name = "tb_Weight";
            this.tb_Weight.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Weight.Size = new System.Drawing.Size(523, 444);
            this.tb_Weight.TabIndex = 3;
            this.tb_Weight.Text = "Weight";
            this.tb_Weight.UseVisualStyleBackColor = true;
            // 
            // chart_Weight
            // 
            this.chart_Weight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            this.chart_Weight.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chart_Weight.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.chart_Weight.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_Weight.BorderlineWidth = 2;
            this.chart_Weight.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_Weight.BorderSkin.BorderWidth = 2;
            this.chart_Weight.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartAreaWeight.Area3DStyle.Inclination = 20;
            chartAreaWeight.Area3DStyle.IsClustered = true;
            chartAreaWeight.Area3DStyle.IsRightAngleAxes = false;
            chartAreaWeight.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartAreaWeight.Area3DStyle.PointDepth = 1000;
            chartAreaWeight.Area3DStyle.Rotation = 15;
            chartAreaWeight.Area3DStyle.WallWidth = 0;
            chartAreaWeight.AxisX.IsStartedFromZero = false;
            chartAreaWeight.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaWeight.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaWeight.AxisX2.IsMarginVisible = false;
            chartAreaWeight.AxisX2.IsStartedFromZero = false;
            chartAreaWeight.AxisY.IsStartedFromZero = false;
            chartAreaWeight.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaWeight.AxisY.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Months;
            chartAreaWeight.AxisY2.IsMarginVisible = false;
            chartAreaWeight.AxisY2.IsStartedFromZero = false;
            chartAreaWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(165)))), ((int)(((byte)(191)))), ((int)(((byte)(228)))));
            chartAreaWeight.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartAreaWeight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaWeight.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaWeight.IsSameFontSizeForAllAxes = true;
            chartAreaWeight.Name = "Default";
            chartAreaWeight.ShadowColor = System.Drawing.Color.Transparent;
            this.chart_Weight.ChartAreas.Add(chartAreaWeight);
            this.chart_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            legendWeight.DockedToChartArea = "Default";
            legendWeight.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendWeight.Name = "Legend";
            legendWeight.TitleAlignment = System.Drawing.StringAlignment.Near;
            legendWeight.TitleSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            this.chart_Weight.Legends.Add(legendWeight);
            this.chart_Weight.Location = new System.Drawing.Point(3, 3);
            this.chart_Weight.Name = "chart_Weight";
            seriesWeight.BorderWidth = 3;
            seriesWeight.ChartArea = "Default";
            seriesWeight.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesWeight.Legend = "Legend";
            seriesWeight.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            seriesWeight.Name = "Weight";
            seriesWeight.Points.Add(dataPointWeight);
            seriesWeight.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            seriesWeight.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart_Weight.Series.Add(seriesWeight);
            this.chart_Weight.Size = new System.Drawing.Size(517, 438);
            this.chart_Weight.TabIndex = 1;
            this.chart_Weight.Text = "Bmi chart";
            titleWeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            titleWeight.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            titleWeight.Name = "Title";
            titleWeight.Text = "Weight History";
            this.chart_Weight.Titles.Add(titleWeight);
            // 
            // tp_Height
            // 
            this.tp_Height.Controls.Add(this.chart_Height);
            this.tp_Height.Location = new System.Drawing.Point(4, 22);
            this.tp_Height.Name = "tp_Height";
            this.tp_Height.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Height.Size = new System.Drawing.Size(523, 444);
            this.tp_Height.TabIndex = 1;
            this.tp_Height.Text = "Height";
            this.tp_Height.UseVisualStyleBackColor = true;
            // 
            // chart_Height
            // 
            this.chart_Height.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(223)))), ((int)(((byte)(240)))));
            this.chart_Height.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.chart_Height.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(59)))), ((int)(((byte)(105)))));
            this.chart_Height.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_Height.BorderlineWidth = 2;
            this.chart_Height.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart_Height.BorderSkin.BorderWidth = 2;
            this.chart_Height.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartAreaHeight.Area3DStyle.Inclination = 20;
            chartAreaHeight.Area3DStyle.IsClustered = true;
            chartAreaHeight.Area3DStyle.IsRightAngleAxes = false;
            chartAreaHeight.Area3DStyle.LightStyle = System.Windows.Forms.DataVisualization.Charting.LightStyle.Realistic;
            chartAreaHeight.Area3DStyle.PointDepth = 1000;
            chartAreaHeight.Area3DStyle.Rotation = 15;
            chartAreaHeight.Area3DStyle.WallWidth = 0;
            chartAreaHeight.AxisX.IsMarginVisible = false;
            chartAreaHeight.AxisX.IsStartedFromZero = false;
            chartAreaHeight.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaHeight.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaHeight.AxisX2.IsMarginVisible = false;
            chartAreaHeight.AxisX2.IsStartedFromZero = false;
            chartAreaHeight.AxisY.IsStartedFromZero = false;
            chartAreaHeight.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaHeight.AxisY.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Months;
            chartAreaHeight.AxisY2.IsMarginVisible = false;
            chartAreaHeight.AxisY2.IsStartedFromZero = false;
            chartAreaHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(165)))), ((int)(((byte)(191)))), ((int)(((byte)(228)))));
            chartAreaHeight.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            chartAreaHeight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartAreaHeight.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartAreaHeight.IsSameFontSizeForAllAxes = true;
            chartAreaHeight.Name = "Default";
            chartAreaHeight.ShadowColor = System.Drawing.Color.Transparent;
            this.chart_Height.ChartAreas.Add(chartAreaHeight);
            this.chart_Height.Dock = System.Windows.Forms.DockStyle.Fill;
            legendHeight.DockedToChartArea = "Default";
            legendHeight.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legendHeight.Name = "Legend";
            legendHeight.TitleAlignment = System.Drawing.StringAlignment.Near;
            legendHeight.TitleSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            this.chart_Height.Legends.Add(legendHeight);
            this.chart_Height.Location = new System.Drawing.Point(3, 3);
            this.chart_Height.Name = "chart_Height";
            seriesHeight.BorderWidth = 3;
            seriesHeight.ChartArea = "Default";
            seriesHeight.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesHeight.Legend = "Legend";
            seriesHeight.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            seriesHeight.Name = "Height";
            seriesHeight.Points.Add(dataPointHeight);
            seriesHeight.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            seriesHeight.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart_Height.Series.Add(seriesHeight);
            this.chart_Height.Size = new System.Drawing.Size(517, 438);
            this.chart_Height.TabIndex = 1;
            this.chart_Height.Text = "Bmi chart";
            titleHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            titleHeight.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            titleHeight.Name = "Title";
            titleHeight.Text = "Height History";
            this.chart_Height.Titles.Add(titleHeight);
            // 
            // tp_List
            // 
            this.tp_List.Controls.Add(this.tlp_List);
            this.tp_List.Location = new System.Drawing.Point(4, 22);
            this.tp_List.Name = "tp_List";
            this.tp_List.Padding = new System.Windows.Forms.Padding(3);
            this.tp_List.Size = new System.Drawing.Size(523, 444);
            this.tp_List.TabIndex = 2;
            this.tp_List.Text = "List";
            this.tp_List.UseVisualStyleBackColor = true;
            // 
            // tlp_List
            // 
            this.tlp_List.ColumnCount = 1;
            this.tlp_List.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_List.Controls.Add(this.lv_Bmi, 0, 1);
            this.tlp_List.Controls.Add(this.lbl_Explanation, 0, 0);
            this.tlp_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_List.Location = new System.Drawing.Point(3, 3);
            this.tlp_List.Name = "tlp_List";
            this.tlp_List.RowCount = 2;
            this.tlp_List.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlp_List.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_List.Size = new System.Drawing.Size(517, 438);
            this.tlp_List.TabIndex = 1;
            // 
            // lv_Bmi
            // 
            this.lv_Bmi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Date,
            this.ch_Height,
            this.ch_Weight,
            this.cb_Bmi,
            this.cb_State});
            this.lv_Bmi.ContextMenuStrip = this.cms_Menu;
            this.lv_Bmi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Bmi.FullRowSelect = true;
            this.lv_Bmi.Location = new System.Drawing.Point(3, 65);
            this.lv_Bmi.MultiSelect = false;
            this.lv_Bmi.Name = "lv_Bmi";
            this.lv_Bmi.Size = new System.Drawing.Size(511, 370);
            this.lv_Bmi.TabIndex = 0;
            this.lv_Bmi.UseCompatibleStateImageBehavior = false;
            this.lv_Bmi.View = System.Windows.Forms.View.Details;
            this.lv_Bmi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lv_Bmi_KeyUp);
            // 
            // ch_Date
            // 
            this.ch_Date.Text = "Date";
            this.ch_Date.Width = 136;
            // 
            // ch_Height
            // 
            this.ch_Height.Text = "Height";
            // 
            // ch_Weight
            // 
            this.ch_Weight.Text = "Weight";
            // 
            // cb_Bmi
            // 
            this.cb_Bmi.Text = "Bmi";
            // 
            // cb_State
            // 
            this.cb_State.Text = "State";
            this.cb_State.Width = 140;
            // 
            // cms_Menu
            // 
            this.cms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AddBmi,
            this.tsmi_EditBmi,
            this.tsmi_DeleteBmi});
            this.cms_Menu.Name = "cms_Menu";
            this.cms_Menu.Size = new System.Drawing.Size(163, 92);
            this.cms_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Menu_Opening);
            // 
            // tsmi_AddBmi
            // 
            this.tsmi_AddBmi.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_AddBmi.Image")));
            this.tsmi_AddBmi.Name = "tsmi_AddBmi";
            this.tsmi_AddBmi.Size = new System.Drawing.Size(162, 22);
            this.tsmi_AddBmi.Text = "Add new bmi...";
            this.tsmi_AddBmi.Click += new System.EventHandler(this.tsmi_AddBmi_Click);
            // 
            // tsmi_EditBmi
            // 
            this.tsmi_EditBmi.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_EditBmi.Image")));
            this.tsmi_EditBmi.Name = "tsmi_EditBmi";
            this.tsmi_EditBmi.Size = new System.Drawing.Size(162, 22);
            this.tsmi_EditBmi.Text = "Edit this bmi...";
            this.tsmi_EditBmi.Click += new System.EventHandler(this.tsmi_EditBmi_Click);
            // 
            // tsmi_DeleteBmi
            // 
            this.tsmi_DeleteBmi.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_DeleteBmi.Image")));
            this.tsmi_DeleteBmi.Name = "tsmi_DeleteBmi";
            this.tsmi_DeleteBmi.Size = new System.Drawing.Size(162, 22);
            this.tsmi_DeleteBmi.Text = "Delete this bmi...";
            this.tsmi_DeleteBmi.Click += new System.EventHandler(this.tsmi_DeleteBmi_Click);
            // 
            // lbl_Explanation
            // 
            this.lbl_Explanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Explanation.Location = new System.Drawing.Point(3, 0);
            this.lbl_Explanation.Name = "lbl_Explanation";
            this.lbl_Explanation.Size = new System.Drawing.Size(511, 62);
            this.lbl_Explanation.TabIndex = 1;
            this.lbl_Explanation.Text = "Here is the history of the weight and the height of {0}. \r\nRight click in the table to add/modify/remove an entry.\r\nPress 'Del' to delete the selected Bmi.\r\nPress 'Ins' to insert a new Bmi.";
            this.lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BmiManagerBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 470);
            this.Controls.Add(this.tab_Bmi);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BmiManagerBox";
            this.Text = "BmiManagerBox";
            this.Load += new System.EventHandler(this.BmiManagerBox_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lv_Bmi_KeyUp);
            this.tab_Bmi.ResumeLayout(false);
            this.tp_Bmi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Bmi)).EndInit();
            this.tb_Weight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Weight)).EndInit();
            this.tp_Height.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Height)).EndInit();
            this.tp_List.ResumeLayout(false);
            this.tlp_List.ResumeLayout(false);
            this.cms_Menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tab_Bmi;
        private System.Windows.Forms.TabPage tp_Bmi;
        private System.Windows.Forms.TabPage tp_Height;
        private System.Windows.Forms.TabPage tp_List;
        private System.Windows.Forms.ListView lv_Bmi;
        private System.Windows.Forms.ColumnHeader ch_Date;
        private System.Windows.Forms.ColumnHeader ch_Height;
        private System.Windows.Forms.ColumnHeader ch_Weight;
        private System.Windows.Forms.ContextMenuStrip cms_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AddBmi;
        private System.Windows.Forms.ToolStripMenuItem tsmi_EditBmi;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DeleteBmi;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Bmi;
        private System.Windows.Forms.TabPage tb_Weight;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Weight;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Height;
        private System.Windows.Forms.ColumnHeader cb_Bmi;
        private System.Windows.Forms.ColumnHeader cb_State;
        private System.Windows.Forms.TableLayoutPanel tlp_List;
        private System.Windows.Forms.Label lbl_Explanation;
    }
}
