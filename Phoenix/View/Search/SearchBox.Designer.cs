namespace Phoenix.View.Search
{
    partial class SearchBox
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchBox));
            this.ss_statusStrip = new System.Windows.Forms.StatusStrip();
            this.tssl_ResultCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspb_Progress = new System.Windows.Forms.ToolStripProgressBar();
            this.il_Result = new System.Windows.Forms.ImageList(this.components);
            this.sc_Split = new System.Windows.Forms.SplitContainer();
            this.gb_Criterion = new System.Windows.Forms.GroupBox();
            this.tlp_Criterion = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.cb_Display = new System.Windows.Forms.ComboBox();
            this.ccc_Criterions = new Phoenix.View.Search.Criterion.CriterionControlCollection();
            this.tlp_Search = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Select = new System.Windows.Forms.Button();
            this.lv_Result = new System.Windows.Forms.ListView();
            this.tt_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ss_statusStrip.SuspendLayout();
            this.sc_Split.Panel1.SuspendLayout();
            this.sc_Split.Panel2.SuspendLayout();
            this.sc_Split.SuspendLayout();
            this.gb_Criterion.SuspendLayout();
            this.tlp_Criterion.SuspendLayout();
            this.tlp_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // ss_statusStrip
            // 
            this.ss_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_ResultCount,
            this.tspb_Progress});
            this.ss_statusStrip.Location = new System.Drawing.Point(0, 571);
            this.ss_statusStrip.Name = "ss_statusStrip";
            this.ss_statusStrip.Size = new System.Drawing.Size(496, 22);
            this.ss_statusStrip.TabIndex = 0;
            this.ss_statusStrip.Text = "statusStrip1";
            // 
            // tssl_ResultCount
            // 
            this.tssl_ResultCount.Name = "tssl_ResultCount";
            this.tssl_ResultCount.Size = new System.Drawing.Size(56, 17);
            this.tssl_ResultCount.Text = "{0} items.";
            // 
            // tspb_Progress
            // 
            this.tspb_Progress.Name = "tspb_Progress";
            this.tspb_Progress.Size = new System.Drawing.Size(100, 16);
            // 
            // il_Result
            // 
            this.il_Result.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Result.ImageStream")));
            this.il_Result.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Result.Images.SetKeyName(0, "Doctor");
            this.il_Result.Images.SetKeyName(1, "Woman");
            this.il_Result.Images.SetKeyName(2, "Man");
            // 
            // sc_Split
            // 
            this.sc_Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_Split.Location = new System.Drawing.Point(0, 0);
            this.sc_Split.Name = "sc_Split";
            this.sc_Split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sc_Split.Panel1
            // 
            this.sc_Split.Panel1.Controls.Add(this.gb_Criterion);
            this.sc_Split.Panel1MinSize = 100;
            // 
            // sc_Split.Panel2
            // 
            this.sc_Split.Panel2.Controls.Add(this.tlp_Search);
            this.sc_Split.Panel2MinSize = 100;
            this.sc_Split.Size = new System.Drawing.Size(496, 571);
            this.sc_Split.SplitterDistance = 190;
            this.sc_Split.TabIndex = 1;
            // 
            // gb_Criterion
            // 
            this.gb_Criterion.Controls.Add(this.tlp_Criterion);
            this.gb_Criterion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Criterion.Location = new System.Drawing.Point(0, 0);
            this.gb_Criterion.Name = "gb_Criterion";
            this.gb_Criterion.Size = new System.Drawing.Size(496, 190);
            this.gb_Criterion.TabIndex = 0;
            this.gb_Criterion.TabStop = false;
            this.gb_Criterion.Text = "Search options";
            // 
            // tlp_Criterion
            // 
            this.tlp_Criterion.ColumnCount = 3;
            this.tlp_Criterion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Criterion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_Criterion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_Criterion.Controls.Add(this.btn_Search, 1, 1);
            this.tlp_Criterion.Controls.Add(this.btn_Cancel, 2, 1);
            this.tlp_Criterion.Controls.Add(this.cb_Display, 0, 1);
            this.tlp_Criterion.Controls.Add(this.ccc_Criterions, 0, 0);
            this.tlp_Criterion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Criterion.Location = new System.Drawing.Point(3, 16);
            this.tlp_Criterion.Name = "tlp_Criterion";
            this.tlp_Criterion.RowCount = 2;
            this.tlp_Criterion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Criterion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Criterion.Size = new System.Drawing.Size(490, 171);
            this.tlp_Criterion.TabIndex = 0;
            // 
            // btn_Search
            // 
            this.btn_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Search.Location = new System.Drawing.Point(166, 145);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(157, 23);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "&Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(329, 145);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(158, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // cb_Display
            // 
            this.cb_Display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Display.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Display.FormattingEnabled = true;
            this.cb_Display.Location = new System.Drawing.Point(3, 145);
            this.cb_Display.Name = "cb_Display";
            this.cb_Display.Size = new System.Drawing.Size(157, 21);
            this.cb_Display.TabIndex = 1;
            this.cb_Display.SelectedIndexChanged += new System.EventHandler(this.cb_Display_SelectedIndexChanged);
            // 
            // ccc_Criterions
            // 
            this.ccc_Criterions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlp_Criterion.SetColumnSpan(this.ccc_Criterions, 3);
            this.ccc_Criterions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccc_Criterions.Location = new System.Drawing.Point(3, 3);
            this.ccc_Criterions.Name = "ccc_Criterions";
            this.ccc_Criterions.Size = new System.Drawing.Size(484, 136);
            this.ccc_Criterions.TabIndex = 0;
            // 
            // tlp_Search
            // 
            this.tlp_Search.ColumnCount = 1;
            this.tlp_Search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Search.Controls.Add(this.btn_Select, 0, 1);
            this.tlp_Search.Controls.Add(this.lv_Result, 1, 0);
            this.tlp_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Search.Location = new System.Drawing.Point(0, 0);
            this.tlp_Search.Name = "tlp_Search";
            this.tlp_Search.RowCount = 3;
            this.tlp_Search.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Search.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Search.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Search.Size = new System.Drawing.Size(496, 377);
            this.tlp_Search.TabIndex = 0;
            // 
            // btn_Select
            // 
            this.btn_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Select.Location = new System.Drawing.Point(3, 331);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(490, 23);
            this.btn_Select.TabIndex = 1;
            this.btn_Select.Text = "S&elect";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lv_Result
            // 
            this.lv_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Result.FullRowSelect = true;
            this.lv_Result.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Result.LargeImageList = this.il_Result;
            this.lv_Result.Location = new System.Drawing.Point(3, 3);
            this.lv_Result.MultiSelect = false;
            this.lv_Result.Name = "lv_Result";
            this.lv_Result.ShowItemToolTips = true;
            this.lv_Result.Size = new System.Drawing.Size(490, 322);
            this.lv_Result.SmallImageList = this.il_Result;
            this.lv_Result.TabIndex = 0;
            this.tt_toolTip.SetToolTip(this.lv_Result, "aaa");
            this.lv_Result.UseCompatibleStateImageBehavior = false;
            this.lv_Result.View = System.Windows.Forms.View.Details;
            this.lv_Result.VirtualListSize = 300;
            this.lv_Result.DoubleClick += new System.EventHandler(this.lv_Result_DoubleClick);
            // 
            // SearchBox
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(496, 593);
            this.Controls.Add(this.sc_Split);
            this.Controls.Add(this.ss_statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SearchBox";
            this.Load += new System.EventHandler(this.SearchBox_Load);
            this.ss_statusStrip.ResumeLayout(false);
            this.ss_statusStrip.PerformLayout();
            this.sc_Split.Panel1.ResumeLayout(false);
            this.sc_Split.Panel2.ResumeLayout(false);
            this.sc_Split.ResumeLayout(false);
            this.gb_Criterion.ResumeLayout(false);
            this.tlp_Criterion.ResumeLayout(false);
            this.tlp_Search.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ss_statusStrip;
        private System.Windows.Forms.ImageList il_Result;
        private System.Windows.Forms.SplitContainer sc_Split;
        private System.Windows.Forms.GroupBox gb_Criterion;
        private System.Windows.Forms.TableLayoutPanel tlp_Search;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.ToolStripStatusLabel tssl_ResultCount;
        private System.Windows.Forms.ToolStripProgressBar tspb_Progress;
        private System.Windows.Forms.TableLayoutPanel tlp_Criterion;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.Button btn_Cancel;
        private Criterion.CriterionControlCollection ccc_Criterions;
        private System.Windows.Forms.ComboBox cb_Display;
        protected System.Windows.Forms.ListView lv_Result;
        private System.Windows.Forms.ToolTip tt_toolTip;
    }
}
