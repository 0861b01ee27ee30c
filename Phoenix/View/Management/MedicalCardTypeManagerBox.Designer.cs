namespace Phoenix.View.Management
{
    partial class MedicalCardTypeManagerBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedicalCardTypeManagerBox));
            this.sc_Splitter = new System.Windows.Forms.SplitContainer();
            this.lv_Groups = new System.Windows.Forms.ListView();
            this.ch_Title = (new System.Windows.Forms.ColumnHeader());
            this.cms_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tlp_Group = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.gb_Remarks = new System.Windows.Forms.GroupBox();
            this.tb_Remarks = new System.Windows.Forms.TextBox();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.sc_Splitter.Panel1.SuspendLayout();
            this.sc_Splitter.Panel2.SuspendLayout();
            this.sc_Splitter.SuspendLayout();
            this.cms_Context.SuspendLayout();
            this.tlp_Group.SuspendLayout();
            this.gb_Remarks.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            //
            // sc_Splitter
            //
            this.sc_Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_Splitter.Location = new System.Drawing.Point(0, 0);
            this.sc_Splitter.Name = "sc_Splitter";
            //
            // sc_Splitter.Panel1
            //
            this.sc_Splitter.Panel1.Controls.Add(this.lv_Groups);
            //
            // sc_Splitter.Panel2
            //
            this.sc_Splitter.Panel2.Controls.Add(this.tlp_Group);
            this.sc_Splitter.Size = new System.Drawing.Size(464, 372);
            this.sc_Splitter.SplitterDistance = 154;
            this.sc_Splitter.TabIndex = 0;
            //
            // lv_Groups
            //
            this.lv_Groups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Title});
            this.lv_Groups.ContextMenuStrip = this.cms_Context;
            this.lv_Groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Groups.Location = new System.Drawing.Point(0, 0);
            this.lv_Groups.Name = "lv_Groups";
            this.lv_Groups.Size = new System.Drawing.Size(154, 372);
            this.lv_Groups.TabIndex = 0;
            this.lv_Groups.UseCompatibleStateImageBehavior = false;
            this.lv_Groups.View = System.Windows.Forms.View.Details;
            this.lv_Groups.SelectedIndexChanged += new System.EventHandler(this.lv_Groups_SelectedIndexChanged);
            this.lv_Groups.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lv_Groups_MouseUp);
            this.lv_Groups.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv_Groups_MouseDown);
            //
            // ch_Title
            //
            this.ch_Title.Text = "Types";
            this.ch_Title.Width = 150;
            //
            // cms_Context
            //
            this.cms_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Update,
            this.tsmi_Delete});
            this.cms_Context.Name = "contextMenuStrip1";
            this.cms_Context.Size = new System.Drawing.Size(171, 70);
            //
            // tsmi_Add
            //
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(170, 22);
            this.tsmi_Add.Text = "Add new item...";
            this.tsmi_Add.Click += new System.EventHandler(this.tsmi_Context_Click);
            //
            // tsmi_Update
            //
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new System.Drawing.Size(170, 22);
            this.tsmi_Update.Text = "Update this item...";
            this.tsmi_Update.Click += new System.EventHandler(this.tsmi_Context_Click);
            //
            // tsmi_Delete
            //
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(170, 22);
            this.tsmi_Delete.Text = "Delete this item...";
            this.tsmi_Delete.Click += new System.EventHandler(this.tsmi_Context_Click);
            //
            // tlp_Group
            //
            this.tlp_Group.ColumnCount = 3;
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.59494F));
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.40506F));
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tlp_Group.Controls.Add(this.lbl_Title, 0, 0);
            this.tlp_Group.Controls.Add(this.gb_Remarks, 0, 1);
            this.tlp_Group.Controls.Add(this.tb_Title, 1, 0);
            this.tlp_Group.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tlp_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Group.Location = new System.Drawing.Point(0, 0);
            this.tlp_Group.Name = "tlp_Group";
            this.tlp_Group.RowCount = 3;
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_Group.Size = new System.Drawing.Size(306, 372);
            this.tlp_Group.TabIndex = 0;
            //
            // lbl_Title
            //
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Location = new System.Drawing.Point(3, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(66, 25);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // gb_Remarks
            //
            this.tlp_Group.SetColumnSpan(this.gb_Remarks, 2);
            this.gb_Remarks.Controls.Add(this.tb_Remarks);
            this.gb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Remarks.Location = new System.Drawing.Point(3, 28);
            this.gb_Remarks.Name = "gb_Remarks";
            this.gb_Remarks.Size = new System.Drawing.Size(255, 313);
            this.gb_Remarks.TabIndex = 1;
            this.gb_Remarks.TabStop = false;
            this.gb_Remarks.Text = "Remarks";
            //
            // tb_Remarks
            //
            this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remarks.Location = new System.Drawing.Point(3, 16);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.Size = new System.Drawing.Size(249, 294);
            this.tb_Remarks.TabIndex = 0;
            //
            // tb_Title
            //
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Location = new System.Drawing.Point(75, 3);
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.Size = new System.Drawing.Size(183, 20);
            this.tb_Title.TabIndex = 2;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlp_Group.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btn_OK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 344);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(306, 28);
            this.tableLayoutPanel1.TabIndex = 3;
            //
            // btn_OK
            //
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(147, 22);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            //
            // btn_Cancel
            //
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(156, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(147, 22);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Close";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            //
            // ep_Error
            //
            this.ep_Error.ContainerControl = this;
            //
            // MedicalCardTypeManagerBox
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(464, 372);
            this.Controls.Add(this.sc_Splitter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MedicalCardTypeManagerBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage medical card types...";
            this.Load += new System.EventHandler(this.MedicalCardTypeManagerBox_Load);
            this.sc_Splitter.Panel1.ResumeLayout(false);
            this.sc_Splitter.Panel2.ResumeLayout(false);
            this.sc_Splitter.ResumeLayout(false);
            this.cms_Context.ResumeLayout(false);
            this.tlp_Group.ResumeLayout(false);
            this.tlp_Group.PerformLayout();
            this.gb_Remarks.ResumeLayout(false);
            this.gb_Remarks.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer sc_Splitter;
        private System.Windows.Forms.ListView lv_Groups;
        private System.Windows.Forms.TableLayoutPanel tlp_Group;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.GroupBox gb_Remarks;
        private System.Windows.Forms.TextBox tb_Remarks;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ColumnHeader ch_Title;
        private System.Windows.Forms.ErrorProvider ep_Error;
        private System.Windows.Forms.ContextMenuStrip cms_Context;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;

    }
}
