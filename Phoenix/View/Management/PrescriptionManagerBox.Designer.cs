namespace Phoenix.View.Management
{
    partial class PrescriptionManagerBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrescriptionManagerBox));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Drugs = new System.Windows.Forms.GroupBox();
            this.lv_Drugs = new System.Windows.Forms.ListView();
            this.ch_Image = new System.Windows.Forms.ColumnHeader();
            this.ch_Name = new System.Windows.Forms.ColumnHeader();
            this.ch_Type = new System.Windows.Forms.ColumnHeader();
            this.ch_Remarks = new System.Windows.Forms.ColumnHeader();
            this.cms_DrugsContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_AddDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_RemoveDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.pnl_Prescription = new System.Windows.Forms.Panel();
            this.tv_Prescriptions = new System.Windows.Forms.TreeView();
            this.cms_PrescriptonsContext = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newPrescriptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_UpdateCreationDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DeletePrescription = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Remarks = new System.Windows.Forms.Panel();
            this.rb_Remarks = new System.Windows.Forms.GroupBox();
            this.tb_Remarks = new System.Windows.Forms.TextBox();
            this.ts_Drugs = new System.Windows.Forms.ToolStrip();
            this.tsb_AddPrescription = new System.Windows.Forms.ToolStripButton();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.tsb_pdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_AddDrug = new System.Windows.Forms.ToolStripButton();
            this.tlp_General.SuspendLayout();
            this.gb_Drugs.SuspendLayout();
            this.cms_DrugsContext.SuspendLayout();
            this.pnl_Prescription.SuspendLayout();
            this.cms_PrescriptonsContext.SuspendLayout();
            this.pnl_Remarks.SuspendLayout();
            this.rb_Remarks.SuspendLayout();
            this.ts_Drugs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 277F));
            this.tlp_General.Controls.Add(this.gb_Drugs, 0, 1);
            this.tlp_General.Controls.Add(this.pnl_Prescription, 1, 0);
            this.tlp_General.Controls.Add(this.pnl_Remarks, 0, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(929, 544);
            this.tlp_General.TabIndex = 0;
            // 
            // gb_Drugs
            // 
            this.gb_Drugs.Controls.Add(this.lv_Drugs);
            this.gb_Drugs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Drugs.Location = new System.Drawing.Point(3, 165);
            this.gb_Drugs.Name = "gb_Drugs";
            this.gb_Drugs.Size = new System.Drawing.Size(646, 376);
            this.gb_Drugs.TabIndex = 8;
            this.gb_Drugs.TabStop = false;
            this.gb_Drugs.Text = "Drugs";
            // 
            // lv_Drugs
            // 
            this.lv_Drugs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Image,
            this.ch_Name,
            this.ch_Type,
            this.ch_Remarks});
            this.lv_Drugs.ContextMenuStrip = this.cms_DrugsContext;
            this.lv_Drugs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Drugs.Enabled = false;
            this.lv_Drugs.FullRowSelect = true;
            this.lv_Drugs.LargeImageList = this.il_Images;
            this.lv_Drugs.Location = new System.Drawing.Point(3, 16);
            this.lv_Drugs.MultiSelect = false;
            this.lv_Drugs.Name = "lv_Drugs";
            this.lv_Drugs.Size = new System.Drawing.Size(640, 357);
            this.lv_Drugs.SmallImageList = this.il_Images;
            this.lv_Drugs.TabIndex = 2;
            this.lv_Drugs.UseCompatibleStateImageBehavior = false;
            this.lv_Drugs.View = System.Windows.Forms.View.Details;
            // 
            // ch_Image
            // 
            this.ch_Image.Text = "";
            this.ch_Image.Width = 25;
            // 
            // ch_Name
            // 
            this.ch_Name.Text = "Name";
            this.ch_Name.Width = 101;
            // 
            // ch_Type
            // 
            this.ch_Type.Text = "Type";
            this.ch_Type.Width = 122;
            // 
            // ch_Remarks
            // 
            this.ch_Remarks.Text = "Remarks";
            this.ch_Remarks.Width = 99;
            // 
            // cms_DrugsContext
            // 
            this.cms_DrugsContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AddDrug,
            this.tsmi_RemoveDrug});
            this.cms_DrugsContext.Name = "cms_DrugsContext";
            this.cms_DrugsContext.Size = new System.Drawing.Size(127, 48);
            this.cms_DrugsContext.Opening += new System.ComponentModel.CancelEventHandler(this.cms_DrugsContext_Opening);
            // 
            // tsmi_AddDrug
            // 
            this.tsmi_AddDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_AddDrug.Image")));
            this.tsmi_AddDrug.Name = "tsmi_AddDrug";
            this.tsmi_AddDrug.Size = new System.Drawing.Size(126, 22);
            this.tsmi_AddDrug.Text = "Add...";
            this.tsmi_AddDrug.Click += new System.EventHandler(this.tsmi_AddDrug_Click);
            // 
            // tsmi_RemoveDrug
            // 
            this.tsmi_RemoveDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_RemoveDrug.Image")));
            this.tsmi_RemoveDrug.Name = "tsmi_RemoveDrug";
            this.tsmi_RemoveDrug.Size = new System.Drawing.Size(126, 22);
            this.tsmi_RemoveDrug.Text = "Remove...";
            this.tsmi_RemoveDrug.Click += new System.EventHandler(this.tsmi_RemoveDrug_Click);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "root");
            this.il_Images.Images.SetKeyName(1, "drug");
            this.il_Images.Images.SetKeyName(2, "prescription");
            // 
            // pnl_Prescription
            // 
            this.pnl_Prescription.Controls.Add(this.tv_Prescriptions);
            this.pnl_Prescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Prescription.Location = new System.Drawing.Point(655, 3);
            this.pnl_Prescription.Name = "pnl_Prescription";
            this.tlp_General.SetRowSpan(this.pnl_Prescription, 2);
            this.pnl_Prescription.Size = new System.Drawing.Size(271, 538);
            this.pnl_Prescription.TabIndex = 4;
            // 
            // tv_Prescriptions
            // 
            this.tv_Prescriptions.ContextMenuStrip = this.cms_PrescriptonsContext;
            this.tv_Prescriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Prescriptions.ImageIndex = 0;
            this.tv_Prescriptions.ImageList = this.il_Images;
            this.tv_Prescriptions.Location = new System.Drawing.Point(0, 0);
            this.tv_Prescriptions.Name = "tv_Prescriptions";
            this.tv_Prescriptions.SelectedImageIndex = 0;
            this.tv_Prescriptions.Size = new System.Drawing.Size(271, 538);
            this.tv_Prescriptions.TabIndex = 0;
            this.tv_Prescriptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Prescriptions_AfterSelect);
            this.tv_Prescriptions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tv_Prescriptions_MouseDown);
            this.tv_Prescriptions.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_Prescriptions_BeforeSelect);
            // 
            // cms_PrescriptonsContext
            // 
            this.cms_PrescriptonsContext.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newPrescriptionToolStripMenuItem,
            this.tsmi_UpdateCreationDate,
            this.tsmi_DeletePrescription});
            this.cms_PrescriptonsContext.Name = "cms_PrescriptonsContext";
            this.cms_PrescriptonsContext.Size = new System.Drawing.Size(197, 70);
            this.cms_PrescriptonsContext.Opening += new System.ComponentModel.CancelEventHandler(this.cms_PrescriptonsContext_Opening);
            // 
            // newPrescriptionToolStripMenuItem
            // 
            this.newPrescriptionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newPrescriptionToolStripMenuItem.Image")));
            this.newPrescriptionToolStripMenuItem.Name = "newPrescriptionToolStripMenuItem";
            this.newPrescriptionToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.newPrescriptionToolStripMenuItem.Text = "New prescription...";
            this.newPrescriptionToolStripMenuItem.Click += new System.EventHandler(this.tsb_AddPrescription_Click);
            // 
            // tsmi_UpdateCreationDate
            // 
            this.tsmi_UpdateCreationDate.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_UpdateCreationDate.Image")));
            this.tsmi_UpdateCreationDate.Name = "tsmi_UpdateCreationDate";
            this.tsmi_UpdateCreationDate.Size = new System.Drawing.Size(196, 22);
            this.tsmi_UpdateCreationDate.Text = "Change creation date...";
            this.tsmi_UpdateCreationDate.Click += new System.EventHandler(this.tsmi_UpdateCreationDate_Click);
            // 
            // tsmi_DeletePrescription
            // 
            this.tsmi_DeletePrescription.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_DeletePrescription.Image")));
            this.tsmi_DeletePrescription.Name = "tsmi_DeletePrescription";
            this.tsmi_DeletePrescription.Size = new System.Drawing.Size(196, 22);
            this.tsmi_DeletePrescription.Text = "Delete...";
            this.tsmi_DeletePrescription.Click += new System.EventHandler(this.tsmi_DeletePrescription_Click);
            // 
            // pnl_Remarks
            // 
            this.pnl_Remarks.Controls.Add(this.rb_Remarks);
            this.pnl_Remarks.Controls.Add(this.ts_Drugs);
            this.pnl_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Remarks.Location = new System.Drawing.Point(3, 3);
            this.pnl_Remarks.Name = "pnl_Remarks";
            this.pnl_Remarks.Size = new System.Drawing.Size(646, 156);
            this.pnl_Remarks.TabIndex = 7;
            // 
            // rb_Remarks
            // 
            this.rb_Remarks.Controls.Add(this.tb_Remarks);
            this.rb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rb_Remarks.Location = new System.Drawing.Point(0, 25);
            this.rb_Remarks.Name = "rb_Remarks";
            this.rb_Remarks.Size = new System.Drawing.Size(646, 131);
            this.rb_Remarks.TabIndex = 3;
            this.rb_Remarks.TabStop = false;
            this.rb_Remarks.Text = "Remarks:";
            // 
            // tb_Remarks
            // 
            this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remarks.Enabled = false;
            this.tb_Remarks.Location = new System.Drawing.Point(3, 16);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Remarks.Size = new System.Drawing.Size(640, 112);
            this.tb_Remarks.TabIndex = 0;
            // 
            // ts_Drugs
            // 
            this.ts_Drugs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Drugs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_AddPrescription,
            this.tsb_Save,
            this.tsb_pdf,
            this.toolStripSeparator1,
            this.tsb_AddDrug});
            this.ts_Drugs.Location = new System.Drawing.Point(0, 0);
            this.ts_Drugs.Name = "ts_Drugs";
            this.ts_Drugs.Size = new System.Drawing.Size(646, 25);
            this.ts_Drugs.TabIndex = 7;
            this.ts_Drugs.Text = "toolStrip2";
            // 
            // tsb_AddPrescription
            // 
            this.tsb_AddPrescription.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddPrescription.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddPrescription.Image")));
            this.tsb_AddPrescription.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddPrescription.Name = "tsb_AddPrescription";
            this.tsb_AddPrescription.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddPrescription.Text = "New prescription";
            this.tsb_AddPrescription.Click += new System.EventHandler(this.tsb_AddPrescription_Click);
            // 
            // tsb_Save
            // 
            this.tsb_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_Save.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Save.Image")));
            this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Size = new System.Drawing.Size(23, 22);
            this.tsb_Save.Text = "Save prescription";
            this.tsb_Save.Click += new System.EventHandler(this.tsb_Save_Click);
            // 
            // tsb_pdf
            // 
            this.tsb_pdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_pdf.Image = ((System.Drawing.Image)(resources.GetObject("tsb_pdf.Image")));
            this.tsb_pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_pdf.Name = "tsb_pdf";
            this.tsb_pdf.Size = new System.Drawing.Size(23, 22);
            this.tsb_pdf.Text = "Print into pdf";
            this.tsb_pdf.Click += new System.EventHandler(this.tsb_pdf_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsb_AddDrug
            // 
            this.tsb_AddDrug.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_AddDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AddDrug.Image")));
            this.tsb_AddDrug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AddDrug.Name = "tsb_AddDrug";
            this.tsb_AddDrug.Size = new System.Drawing.Size(23, 22);
            this.tsb_AddDrug.Text = "Add new drug to the prescription";
            this.tsb_AddDrug.Click += new System.EventHandler(this.tsb_AddDrug_Click);
            // 
            // PrescriptionManagerBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 544);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrescriptionManagerBox";
            this.Text = "PrescriptionManagerBox_Bis";
            this.Load += new System.EventHandler(this.PrescriptionManagerBox_Load);
            this.tlp_General.ResumeLayout(false);
            this.gb_Drugs.ResumeLayout(false);
            this.cms_DrugsContext.ResumeLayout(false);
            this.pnl_Prescription.ResumeLayout(false);
            this.cms_PrescriptonsContext.ResumeLayout(false);
            this.pnl_Remarks.ResumeLayout(false);
            this.pnl_Remarks.PerformLayout();
            this.rb_Remarks.ResumeLayout(false);
            this.rb_Remarks.PerformLayout();
            this.ts_Drugs.ResumeLayout(false);
            this.ts_Drugs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.TreeView tv_Prescriptions;
        private System.Windows.Forms.ImageList il_Images;
        private System.Windows.Forms.Panel pnl_Prescription;
        private System.Windows.Forms.ContextMenuStrip cms_PrescriptonsContext;
        private System.Windows.Forms.ToolStripMenuItem tsmi_UpdateCreationDate;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DeletePrescription;
        private System.Windows.Forms.GroupBox gb_Drugs;
        private System.Windows.Forms.ListView lv_Drugs;
        private System.Windows.Forms.ColumnHeader ch_Image;
        private System.Windows.Forms.ColumnHeader ch_Name;
        private System.Windows.Forms.ColumnHeader ch_Type;
        private System.Windows.Forms.ColumnHeader ch_Remarks;
        private System.Windows.Forms.Panel pnl_Remarks;
        private System.Windows.Forms.GroupBox rb_Remarks;
        private System.Windows.Forms.TextBox tb_Remarks;
        private System.Windows.Forms.ToolStrip ts_Drugs;
        private System.Windows.Forms.ToolStripButton tsb_AddPrescription;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.ToolStripButton tsb_pdf;
        private System.Windows.Forms.ToolStripMenuItem newPrescriptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsb_AddDrug;
        private System.Windows.Forms.ContextMenuStrip cms_DrugsContext;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AddDrug;
        private System.Windows.Forms.ToolStripMenuItem tsmi_RemoveDrug;
    }
}
