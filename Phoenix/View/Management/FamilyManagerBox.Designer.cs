using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;

namespace Phoenix.View.Management
{
    partial class FamilyManagerBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FamilyManagerBox));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Explanation = new System.Windows.Forms.Label();
            this.lv_Family = new System.Windows.Forms.ListView();
            this.ch_Parent = new System.Windows.Forms.ColumnHeader();
            this.cms_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.tlp_General.SuspendLayout();
            this.cms_Context.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.lbl_Explanation, 0, 0);
            this.tlp_General.Controls.Add(this.lv_Family, 0, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(555, 341);
            this.tlp_General.TabIndex = 1;
            // 
            // lbl_Explanation
            // 
            this.lbl_Explanation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Explanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Explanation.Location = new System.Drawing.Point(3, 0);
            this.lbl_Explanation.Name = "lbl_Explanation";
            this.lbl_Explanation.Size = new System.Drawing.Size(549, 49);
            this.lbl_Explanation.TabIndex = 0;
            this.lbl_Explanation.Text = "Here is the family of {0}.  Right click in the table to add/modify/remove an entry.\r\n Double click on a member of the family to open a session for him/her";
            this.lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lv_Family
            // 
            this.lv_Family.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Parent});
            this.lv_Family.ContextMenuStrip = this.cms_Context;
            this.lv_Family.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Family.FullRowSelect = true;
            this.lv_Family.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lv_Family.LargeImageList = this.il_Images;
            this.lv_Family.Location = new System.Drawing.Point(3, 52);
            this.lv_Family.MultiSelect = false;
            this.lv_Family.Name = "lv_Family";
            this.lv_Family.Size = new System.Drawing.Size(549, 286);
            this.lv_Family.SmallImageList = this.il_Images;
            this.lv_Family.TabIndex = 1;
            this.lv_Family.UseCompatibleStateImageBehavior = false;
            this.lv_Family.View = System.Windows.Forms.View.Details;
            this.lv_Family.ItemActivate += new System.EventHandler(this.lv_Family_ItemActivate);
            // 
            // ch_Parent
            // 
            this.ch_Parent.Text = "Parent";
            this.ch_Parent.Width = 545;
            // 
            // cms_Context
            // 
            this.cms_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Update,
            this.tsmi_Delete});
            this.cms_Context.Name = "cms_Context";
            this.cms_Context.Size = new System.Drawing.Size(179, 92);
            this.cms_Context.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Context_Opening);
            // 
            // tsmi_Add
            // 
            this.tsmi_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Add.Image")));
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(178, 22);
            this.tsmi_Add.Text = "Add new member...";
            this.tsmi_Add.Click += new System.EventHandler(this.tsmi_Add_Click);
            // 
            // tsmi_Update
            // 
            this.tsmi_Update.Enabled = false;
            this.tsmi_Update.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Update.Image")));
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new System.Drawing.Size(178, 22);
            this.tsmi_Update.Text = "Edit family link ...";
            this.tsmi_Update.Click += new System.EventHandler(this.tsmi_Update_Click);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Enabled = false;
            this.tsmi_Delete.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Delete.Image")));
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(178, 22);
            this.tsmi_Delete.Text = "Remove family link";
            this.tsmi_Delete.Click += new System.EventHandler(this.tsmi_Delete_Click);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "memberF");
            this.il_Images.Images.SetKeyName(1, "memberM");
            // 
            // FamilyManagerBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 341);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FamilyManagerBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = TITLE;
            this.Load += new System.EventHandler(this.FamilyManagerBox_Load);
            this.tlp_General.ResumeLayout(false);
            this.cms_Context.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tlp_General;
        private Label lbl_Explanation;
        private const string EXPLANATION = "Here is the family of {0}.  Right click in the table to add/modify/remove an entry.\r\n" +
                                           "         Double click on a member of the family to open a session for him/her";
        private const string TITLE = "Family of {0}";
        private ListView lv_Family;
        private ColumnHeader ch_Parent;
        private ImageList il_Images;
        private ContextMenuStrip cms_Context;
        private ToolStripMenuItem tsmi_Add;
        private ToolStripMenuItem tsmi_Delete;
        private ToolStripMenuItem tsmi_Update;
        private List<RelationType> relationTypes = new List<RelationType>();
        private FamilyModel model;
        private Patient patient;
    }
}
