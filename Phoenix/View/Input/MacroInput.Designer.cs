using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Ascend.Windows.Forms;

using Phoenix.Model.Management;
using Phoenix.Plugins.Core;
using Phoenix.Model.Bll.Domain;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.Translation;
using Phoenix.Model.Dal;
using Phoenix.Contracts;

using Nini.Config;


namespace Phoenix.View.Input
{
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Presenter.Interfaces.Input;

    partial class MacroInput : IMacroInputPresenter
    {
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ListView lv_Macros;
        private System.Windows.Forms.Label lbl_Explanation;
        private System.Windows.Forms.TableLayoutPanel tlp_Title;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.TableLayoutPanel tlp_Text;
        private System.Windows.Forms.Label lbl_Text;
        private System.Windows.Forms.TableLayoutPanel tlp_InsertTag;
        private System.Windows.Forms.TableLayoutPanel tlp_Menu;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.ContextMenuStrip cms_Macros;
        /// <summary>
        /// Shows validation messages next to tb_Title or tb_Text; cleared before each new error so
        /// only one is visible.
        /// </summary>
        private System.Windows.Forms.ErrorProvider ep_Error;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        /// <summary>
        /// Holds the macro body; highlighting keywords and separators are added at load time, not
        /// here.
        /// </summary>
        private UrielGuy.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox tb_Text;
        private System.ComponentModel.IContainer components;

        #region IDisposable pattern

        /// <summary>
        /// Disposes the container that owns cms_Macros and ep_Error; the other controls are
        /// released through the Controls collection by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MacroInput));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lv_Macros = new System.Windows.Forms.ListView();
            this.cms_Macros = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_Explanation = new System.Windows.Forms.Label();
            this.tlp_Title = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.tlp_Text = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Text = new System.Windows.Forms.Label();
            this.tb_Text = new UrielGuy.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox();
            this.tlp_InsertTag = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_Menu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.cms_Macros.SuspendLayout();
            this.tlp_Title.SuspendLayout();
            this.tlp_Text.SuspendLayout();
            this.tlp_InsertTag.SuspendLayout();
            this.tlp_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.26087F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.73913F));
            this.tlp_General.Controls.Add(this.lv_Macros, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Explanation, 1, 0);
            this.tlp_General.Controls.Add(this.tlp_Title, 1, 1);
            this.tlp_General.Controls.Add(this.tlp_Text, 1, 2);
            this.tlp_General.Controls.Add(this.tlp_InsertTag, 1, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.Size = new System.Drawing.Size(464, 372);
            this.tlp_General.TabIndex = 0;
            // 
            // lv_Macros
            // 
            this.lv_Macros.ContextMenuStrip = this.cms_Macros;
            this.lv_Macros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Macros.Location = new System.Drawing.Point(3, 3);
            this.lv_Macros.Name = "lv_Macros";
            this.tlp_General.SetRowSpan(this.lv_Macros, 4);
            this.lv_Macros.Size = new System.Drawing.Size(125, 366);
            this.lv_Macros.TabIndex = 0;
            this.lv_Macros.UseCompatibleStateImageBehavior = false;
            this.lv_Macros.View = System.Windows.Forms.View.Details;
            this.lv_Macros.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lv_Macros_MouseUp);
            this.lv_Macros.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv_Macros_MouseDown);
            // 
            // cms_Macros
            // 
            this.cms_Macros.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Update,
            this.tsmi_Delete});
            this.cms_Macros.Name = "cms_Macros";
            this.cms_Macros.Size = new System.Drawing.Size(181, 70);
            // 
            // tsmi_Add
            // 
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(180, 22);
            this.tsmi_Add.Text = "Add macro...";
            this.tsmi_Add.Click += new System.EventHandler(this.ContextMenu_Click);
            // 
            // tsmi_Update
            // 
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new System.Drawing.Size(180, 22);
            this.tsmi_Update.Text = "Update this macro...";
            this.tsmi_Update.Click += new System.EventHandler(this.ContextMenu_Click);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(180, 22);
            this.tsmi_Delete.Text = "Delete this macro...";
            this.tsmi_Delete.Click += new System.EventHandler(this.ContextMenu_Click);
            // 
            // lbl_Explanation
            // 
            this.lbl_Explanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Explanation.Location = new System.Drawing.Point(134, 0);
            this.lbl_Explanation.Name = "lbl_Explanation";
            this.lbl_Explanation.Size = new System.Drawing.Size(327, 50);
            this.lbl_Explanation.TabIndex = 1;
            this.lbl_Explanation.Text = "Right click on the list to add/modify/delete macros.\r\nIn the textbox for the mac" +
                "ro, do \"ctrl+space\" to access the predifined macros.";
            this.lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_Title
            // 
            this.tlp_Title.ColumnCount = 3;
            this.tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Title.Controls.Add(this.lbl_Title, 0, 0);
            this.tlp_Title.Controls.Add(this.tb_Title, 1, 0);
            this.tlp_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Title.Location = new System.Drawing.Point(131, 50);
            this.tlp_Title.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Title.Name = "tlp_Title";
            this.tlp_Title.RowCount = 1;
            this.tlp_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Title.Size = new System.Drawing.Size(333, 23);
            this.tlp_Title.TabIndex = 2;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Location = new System.Drawing.Point(3, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(94, 23);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Title
            // 
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Location = new System.Drawing.Point(103, 3);
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.Size = new System.Drawing.Size(207, 20);
            this.tb_Title.TabIndex = 1;
            // 
            // tlp_Text
            // 
            this.tlp_Text.ColumnCount = 2;
            this.tlp_Text.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Text.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Text.Controls.Add(this.lbl_Text, 0, 0);
            this.tlp_Text.Controls.Add(this.tb_Text, 0, 1);
            this.tlp_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Text.Location = new System.Drawing.Point(131, 73);
            this.tlp_Text.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Text.Name = "tlp_Text";
            this.tlp_Text.RowCount = 2;
            this.tlp_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Text.Size = new System.Drawing.Size(333, 269);
            this.tlp_Text.TabIndex = 3;
            // 
            // lbl_Text
            // 
            this.lbl_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Text.Location = new System.Drawing.Point(3, 0);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.Size = new System.Drawing.Size(307, 20);
            this.lbl_Text.TabIndex = 0;
            this.lbl_Text.Text = "Macro:";
            this.lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Text
            // 
            this.tb_Text.CaseSensitive = false;
            this.tb_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Text.FilterAutoComplete = false;
            this.tb_Text.Location = new System.Drawing.Point(3, 23);
            this.tb_Text.MaxUndoRedoSteps = 50;
            this.tb_Text.Name = "tb_Text";
            this.tb_Text.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.tb_Text.Size = new System.Drawing.Size(307, 243);
            this.tb_Text.TabIndex = 1;
            this.tb_Text.Text = "";
            // 
            // tlp_InsertTag
            // 
            this.tlp_InsertTag.ColumnCount = 3;
            this.tlp_InsertTag.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 327F));
            this.tlp_InsertTag.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_InsertTag.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            this.tlp_InsertTag.Controls.Add(this.tlp_Menu, 0, 0);
            this.tlp_InsertTag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_InsertTag.Location = new System.Drawing.Point(131, 342);
            this.tlp_InsertTag.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_InsertTag.Name = "tlp_InsertTag";
            this.tlp_InsertTag.RowCount = 1;
            this.tlp_InsertTag.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_InsertTag.Size = new System.Drawing.Size(333, 30);
            this.tlp_InsertTag.TabIndex = 4;
            // 
            // tlp_Menu
            // 
            this.tlp_Menu.ColumnCount = 4;
            this.tlp_InsertTag.SetColumnSpan(this.tlp_Menu, 3);
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_Menu.Controls.Add(this.btn_Close, 3, 0);
            this.tlp_Menu.Controls.Add(this.btn_Apply, 2, 0);
            this.tlp_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Menu.Location = new System.Drawing.Point(0, 0);
            this.tlp_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Menu.Name = "tlp_Menu";
            this.tlp_Menu.RowCount = 1;
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Menu.Size = new System.Drawing.Size(333, 30);
            this.tlp_Menu.TabIndex = 5;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Close.Location = new System.Drawing.Point(246, 3);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(84, 24);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Apply.Location = new System.Drawing.Point(156, 3);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(84, 24);
            this.btn_Apply.TabIndex = 0;
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Click += new System.EventHandler(this.btn_Click);
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // MacroInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(464, 372);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MacroInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage macros...";
            this.Load += new System.EventHandler(this.MacroInput_Load);
            this.tlp_General.ResumeLayout(false);
            this.cms_Macros.ResumeLayout(false);
            this.tlp_Title.ResumeLayout(false);
            this.tlp_Title.PerformLayout();
            this.tlp_Text.ResumeLayout(false);
            this.tlp_InsertTag.ResumeLayout(false);
            this.tlp_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
