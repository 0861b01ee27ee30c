namespace Phoenix.View.Input
{
    partial class RelationTypeInput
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.flp_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.s_RelationUpperSide = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_UpperRelation = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tml_UpperRemark = new Phoenix.View.Helpers.Controls.TitledMultiLineText();
            this.s_RelationLowerSide = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_LowerSideRelation = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tml_LowerRemark = new Phoenix.View.Helpers.Controls.TitledMultiLineText();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.flp_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.AutoSize = true;
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.flp_Panel, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.Size = new System.Drawing.Size(416, 105);
            this.tlp_General.TabIndex = 3;
            // 
            // flp_Panel
            // 
            this.flp_Panel.AutoScroll = true;
            this.flp_Panel.AutoSize = true;
            this.tlp_General.SetColumnSpan(this.flp_Panel, 2);
            this.flp_Panel.Controls.Add(this.s_RelationUpperSide);
            this.flp_Panel.Controls.Add(this.ttb_UpperRelation);
            this.flp_Panel.Controls.Add(this.tml_UpperRemark);
            this.flp_Panel.Controls.Add(this.s_RelationLowerSide);
            this.flp_Panel.Controls.Add(this.ttb_LowerSideRelation);
            this.flp_Panel.Controls.Add(this.tml_LowerRemark);
            this.flp_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Panel.Location = new System.Drawing.Point(3, 3);
            this.flp_Panel.Name = "flp_Panel";
            this.flp_Panel.Size = new System.Drawing.Size(410, 70);
            this.flp_Panel.TabIndex = 0;
            // 
            // s_RelationUpperSide
            // 
            this.s_RelationUpperSide.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_RelationUpperSide.Location = new System.Drawing.Point(3, 3);
            this.s_RelationUpperSide.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_RelationUpperSide.MinimumSize = new System.Drawing.Size(221, 26);
            this.s_RelationUpperSide.Name = "s_RelationUpperSide";
            this.s_RelationUpperSide.Size = new System.Drawing.Size(404, 26);
            this.s_RelationUpperSide.TabIndex = 0;
            this.s_RelationUpperSide.Title = "Upper side of the relation";
            // 
            // ttb_UpperRelation
            // 
            this.ttb_UpperRelation.LabelWidth = 100F;
            this.ttb_UpperRelation.Location = new System.Drawing.Point(3, 35);
            this.ttb_UpperRelation.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_UpperRelation.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_UpperRelation.Name = "ttb_UpperRelation";
            this.ttb_UpperRelation.Size = new System.Drawing.Size(404, 26);
            this.ttb_UpperRelation.TabIndex = 1;
            this.ttb_UpperRelation.Title = "Relation:";
            this.ttb_UpperRelation.Value = "";
            // 
            // tml_UpperRemark
            // 
            this.tml_UpperRemark.LabelWidth = 100F;
            this.tml_UpperRemark.Location = new System.Drawing.Point(3, 67);
            this.tml_UpperRemark.MinimumSize = new System.Drawing.Size(221, 26);
            this.tml_UpperRemark.Name = "tml_UpperRemark";
            this.tml_UpperRemark.Size = new System.Drawing.Size(404, 110);
            this.tml_UpperRemark.TabIndex = 14;
            this.tml_UpperRemark.Title = "Remark";
            this.tml_UpperRemark.Value = "";
            // 
            // s_RelationLowerSide
            // 
            this.s_RelationLowerSide.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_RelationLowerSide.Location = new System.Drawing.Point(3, 183);
            this.s_RelationLowerSide.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_RelationLowerSide.Name = "s_RelationLowerSide";
            this.s_RelationLowerSide.Size = new System.Drawing.Size(404, 26);
            this.s_RelationLowerSide.TabIndex = 4;
            this.s_RelationLowerSide.Title = "Lower side of the relation";
            // 
            // ttb_LowerSideRelation
            // 
            this.ttb_LowerSideRelation.LabelWidth = 100F;
            this.ttb_LowerSideRelation.Location = new System.Drawing.Point(3, 215);
            this.ttb_LowerSideRelation.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_LowerSideRelation.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_LowerSideRelation.Name = "ttb_LowerSideRelation";
            this.ttb_LowerSideRelation.Size = new System.Drawing.Size(404, 26);
            this.ttb_LowerSideRelation.TabIndex = 5;
            this.ttb_LowerSideRelation.Title = "Relation:";
            this.ttb_LowerSideRelation.Value = "";
            // 
            // tml_LowerRemark
            // 
            this.tml_LowerRemark.LabelWidth = 100F;
            this.tml_LowerRemark.Location = new System.Drawing.Point(3, 247);
            this.tml_LowerRemark.MinimumSize = new System.Drawing.Size(221, 26);
            this.tml_LowerRemark.Name = "tml_LowerRemark";
            this.tml_LowerRemark.Size = new System.Drawing.Size(404, 110);
            this.tml_LowerRemark.TabIndex = 15;
            this.tml_LowerRemark.Title = "Remark";
            this.tml_LowerRemark.Value = "";
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 79);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(202, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(211, 79);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(202, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // RelationTypeInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(416, 105);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RelationTypeInput2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relation type";
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.flp_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.FlowLayoutPanel flp_Panel;
        private Phoenix.View.Helpers.Controls.Separator s_RelationUpperSide;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_UpperRelation;
        private Phoenix.View.Helpers.Controls.TitledMultiLineText tml_UpperRemark;
        private Phoenix.View.Helpers.Controls.Separator s_RelationLowerSide;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_LowerSideRelation;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private Phoenix.View.Helpers.Controls.TitledMultiLineText tml_LowerRemark;
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
