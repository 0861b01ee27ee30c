namespace Phoenix.View.Management
{
    partial class MedicalCardManagerBox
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
            this.ts_Cards = new System.Windows.Forms.ToolStrip();
            this.tsb_New = new System.Windows.Forms.ToolStripButton();
            this.tsb_Delete = new System.Windows.Forms.ToolStripButton();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.tss_1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddb_Macros = new System.Windows.Forms.ToolStripDropDownButton();
            this.tss_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsddb_Types = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_NewType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_RenameType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_DeleteType = new System.Windows.Forms.ToolStripMenuItem();
            this.sc_General = new System.Windows.Forms.SplitContainer();
            this.lv_Cards = new System.Windows.Forms.ListView();
            this.ch_Title = new System.Windows.Forms.ColumnHeader();
            this.ch_Type = new System.Windows.Forms.ColumnHeader();
            this.tlp_Card = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.lbl_Type = new System.Windows.Forms.Label();
            this.cb_Type = new System.Windows.Forms.ComboBox();
            this.tb_Text = new System.Windows.Forms.TextBox();
            this.ts_Cards.SuspendLayout();
            this.sc_General.Panel1.SuspendLayout();
            this.sc_General.Panel2.SuspendLayout();
            this.sc_General.SuspendLayout();
            this.tlp_Card.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts_Cards
            // 
            this.ts_Cards.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Cards.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_New,
            this.tsb_Delete,
            this.tsb_Save,
            this.tss_1,
            this.tsddb_Macros,
            this.tss_2,
            this.tsddb_Types});
            this.ts_Cards.Location = new System.Drawing.Point(0, 0);
            this.ts_Cards.Name = "ts_Cards";
            this.ts_Cards.Size = new System.Drawing.Size(784, 25);
            this.ts_Cards.TabIndex = 0;
            // 
            // tsb_New
            // 
            this.tsb_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_New.Name = "tsb_New";
            this.tsb_New.Text = "New card";
            this.tsb_New.Click += new System.EventHandler(this.tsb_New_Click);
            // 
            // tsb_Delete
            // 
            this.tsb_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Delete.Enabled = false;
            this.tsb_Delete.Name = "tsb_Delete";
            this.tsb_Delete.Text = "Delete card";
            this.tsb_Delete.Click += new System.EventHandler(this.tsb_Delete_Click);
            // 
            // tsb_Save
            // 
            this.tsb_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Text = "Save";
            this.tsb_Save.Click += new System.EventHandler(this.tsb_Save_Click);
            // 
            // tss_1
            // 
            this.tss_1.Name = "tss_1";
            // 
            // tsddb_Macros
            // 
            this.tsddb_Macros.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddb_Macros.Enabled = false;
            this.tsddb_Macros.Name = "tsddb_Macros";
            this.tsddb_Macros.Text = "Insert macro";
            // 
            // tss_2
            // 
            this.tss_2.Name = "tss_2";
            // 
            // tsddb_Types
            // 
            this.tsddb_Types.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddb_Types.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_NewType,
            this.tsmi_RenameType,
            this.tsmi_DeleteType});
            this.tsddb_Types.Name = "tsddb_Types";
            this.tsddb_Types.Text = "Types";
            this.tsddb_Types.DropDownOpening += new System.EventHandler(this.tsddb_Types_DropDownOpening);
            // 
            // tsmi_NewType
            // 
            this.tsmi_NewType.Name = "tsmi_NewType";
            this.tsmi_NewType.Text = "New type...";
            this.tsmi_NewType.Click += new System.EventHandler(this.tsmi_NewType_Click);
            // 
            // tsmi_RenameType
            // 
            this.tsmi_RenameType.Name = "tsmi_RenameType";
            this.tsmi_RenameType.Text = "Rename type...";
            this.tsmi_RenameType.Click += new System.EventHandler(this.tsmi_RenameType_Click);
            // 
            // tsmi_DeleteType
            // 
            this.tsmi_DeleteType.Name = "tsmi_DeleteType";
            this.tsmi_DeleteType.Text = "Delete type...";
            this.tsmi_DeleteType.Click += new System.EventHandler(this.tsmi_DeleteType_Click);
            // 
            // sc_General
            // 
            this.sc_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_General.Location = new System.Drawing.Point(0, 25);
            this.sc_General.Name = "sc_General";
            // 
            // sc_General.Panel1
            // 
            this.sc_General.Panel1.Controls.Add(this.lv_Cards);
            // 
            // sc_General.Panel2
            // 
            this.sc_General.Panel2.Controls.Add(this.tlp_Card);
            this.sc_General.Size = new System.Drawing.Size(784, 436);
            this.sc_General.SplitterDistance = 260;
            this.sc_General.TabIndex = 1;
            // 
            // lv_Cards
            // 
            this.lv_Cards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Title,
            this.ch_Type});
            this.lv_Cards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Cards.FullRowSelect = true;
            this.lv_Cards.HideSelection = false;
            this.lv_Cards.Location = new System.Drawing.Point(0, 0);
            this.lv_Cards.MultiSelect = false;
            this.lv_Cards.Name = "lv_Cards";
            this.lv_Cards.Size = new System.Drawing.Size(260, 436);
            this.lv_Cards.TabIndex = 0;
            this.lv_Cards.UseCompatibleStateImageBehavior = false;
            this.lv_Cards.View = System.Windows.Forms.View.Details;
            this.lv_Cards.SelectedIndexChanged += new System.EventHandler(this.lv_Cards_SelectedIndexChanged);
            this.lv_Cards.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lv_Cards_KeyUp);
            // 
            // ch_Title
            // 
            this.ch_Title.Text = Phoenix.Translation.Translator.Translate("Title");
            this.ch_Title.Width = 150;
            // 
            // ch_Type
            // 
            this.ch_Type.Text = Phoenix.Translation.Translator.Translate("Type");
            this.ch_Type.Width = 100;
            // 
            // tlp_Card
            // 
            this.tlp_Card.ColumnCount = 2;
            this.tlp_Card.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp_Card.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Card.Controls.Add(this.lbl_Title, 0, 0);
            this.tlp_Card.Controls.Add(this.tb_Title, 1, 0);
            this.tlp_Card.Controls.Add(this.lbl_Type, 0, 1);
            this.tlp_Card.Controls.Add(this.cb_Type, 1, 1);
            this.tlp_Card.Controls.Add(this.tb_Text, 0, 2);
            this.tlp_Card.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Card.Location = new System.Drawing.Point(0, 0);
            this.tlp_Card.Name = "tlp_Card";
            this.tlp_Card.RowCount = 3;
            this.tlp_Card.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_Card.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_Card.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Card.Size = new System.Drawing.Size(520, 436);
            this.tlp_Card.TabIndex = 0;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Title
            // 
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.TabIndex = 1;
            this.tb_Title.TextChanged += new System.EventHandler(this.tb_Title_TextChanged);
            // 
            // lbl_Type
            // 
            this.lbl_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.TabIndex = 2;
            this.lbl_Type.Text = "Type:";
            this.lbl_Type.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_Type
            // 
            this.cb_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Type.Name = "cb_Type";
            this.cb_Type.TabIndex = 3;
            this.cb_Type.SelectedIndexChanged += new System.EventHandler(this.cb_Type_SelectedIndexChanged);
            // 
            // tb_Text
            // 
            this.tlp_Card.SetColumnSpan(this.tb_Text, 2);
            this.tb_Text.AcceptsReturn = true;
            this.tb_Text.AcceptsTab = true;
            this.tb_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Text.HideSelection = false;
            this.tb_Text.Multiline = true;
            this.tb_Text.Name = "tb_Text";
            this.tb_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Text.TabIndex = 4;
            this.tb_Text.TextChanged += new System.EventHandler(this.tb_Text_TextChanged);
            // 
            // MedicalCardManagerBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.sc_General);
            this.Controls.Add(this.ts_Cards);
            this.Name = "MedicalCardManagerBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Medical cards";
            this.Load += new System.EventHandler(this.MedicalCardManagerBox_Load);
            this.ts_Cards.ResumeLayout(false);
            this.ts_Cards.PerformLayout();
            this.sc_General.Panel1.ResumeLayout(false);
            this.sc_General.Panel2.ResumeLayout(false);
            this.sc_General.ResumeLayout(false);
            this.tlp_Card.ResumeLayout(false);
            this.tlp_Card.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts_Cards;
        private System.Windows.Forms.ToolStripButton tsb_New;
        private System.Windows.Forms.ToolStripButton tsb_Delete;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.ToolStripSeparator tss_1;
        private System.Windows.Forms.ToolStripDropDownButton tsddb_Macros;
        private System.Windows.Forms.ToolStripSeparator tss_2;
        private System.Windows.Forms.ToolStripDropDownButton tsddb_Types;
        private System.Windows.Forms.ToolStripMenuItem tsmi_NewType;
        private System.Windows.Forms.ToolStripMenuItem tsmi_RenameType;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DeleteType;
        private System.Windows.Forms.SplitContainer sc_General;
        private System.Windows.Forms.ListView lv_Cards;
        private System.Windows.Forms.ColumnHeader ch_Title;
        private System.Windows.Forms.ColumnHeader ch_Type;
        private System.Windows.Forms.TableLayoutPanel tlp_Card;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.Label lbl_Type;
        private System.Windows.Forms.ComboBox cb_Type;
        private System.Windows.Forms.TextBox tb_Text;
    }
}
