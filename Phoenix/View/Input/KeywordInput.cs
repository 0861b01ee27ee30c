/*
 * Edits keyword groups through a KeywordModel presenter built on this form. Loading asks the model
 * to refresh the data into KeywordGroups, and picking a list entry loads that group into the
 * fields through ItemToManage. Save validates through the model, then raises Inserted or Updated,
 * and Delete raises Deleted after confirmation; the form itself stores nothing. The refreshing
 * flag is shared by the list setter, SelectGroup and the selection handler, and keeps selection
 * changes made by code from reloading a group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Keyword groups dialog: the stored groups are listed on the left, the selected (or new) group
    /// is edited on the right. <see cref="KeywordModel"/> validates, stores and reloads the list.
    /// </summary>
    public class KeywordInput : TranslateableForm, IKeywordInputPresenter
    {
        #region Private fields

        /// <summary>
        /// The group being edited; it matches the fields only after ItemToManage has been read.
        /// </summary>
        private KeywordGroup group;
        /// <summary>
        /// Never null: the setter replaces null with an empty list.
        /// </summary>
        private List<KeywordGroup> keywordGroups = new List<KeywordGroup>();
        private KeywordModel model;

        /// <summary>
        /// Set while the group list is rebuilt, so the selection changes it causes do not load a
        /// group over the one being edited.
        /// </summary>
        private bool refreshing;

        #endregion

        #region Ctor

        /// <summary>
        /// The presenter is built last because it subscribes to the events of this form.
        /// </summary>
        public KeywordInput()
        {
            InitializeComponent();
            TranslateForm();
            Logger = log4net.LogManager.GetLogger(typeof(KeywordInput));

            // The fields are filled before the presenter exists, so a group is always set when the
            // model first reads ItemToManage.
            ItemToManage = new KeywordGroup();
            model = new KeywordModel(this);
        }

        #endregion

        #region IKeywordInputPresenter members

        /// <summary>
        /// These only signal the presenter; the handlers do the storing.
        /// </summary>
        public event EventHandler Deleted;

        public event EventHandler Inserted;

        public event EventHandler Updated;

        /// <summary>
        /// Reading copies the title and the keywords on screen into the group, so the model
        /// validates and stores what the user sees.
        /// </summary>
        public KeywordGroup ItemToManage
        {
            get
            {
                group.Title = tb_Title.Text;
                // A new list is assigned on each read, so a list taken before the read keeps the
                // former keywords; btn_Save_Click relies on this to restore them.
                group.Keywords = lb_Keywords.Items.Cast<string>().ToList();
                return group;
            }
            set
            {
                Assert.IsNotNull(value, "value");

                group = value;
                // Marks left by the previous group would otherwise stay on the new fields.
                ClearError();

                tb_Title.Text = group.Title;
                tb_Keyword.Text = string.Empty;
                lb_Keywords.Items.Clear();
                foreach (string keyword in group.Keywords)
                {
                    lb_Keywords.Items.Add(keyword);
                }

                // Only a stored group can be deleted; saving a new one inserts it.
                btn_Save.Text = group.IsEmpty ? Translator.Translate("Insert") : Translator.Translate("Update");
                btn_Delete.Enabled = !group.IsEmpty;
                // Highlights the loaded group without the selection handler loading it again.
                SelectGroup();
            }
        }

        /// <summary>
        /// Setting the list rebuilds the list box and keeps the edited group selected when it is in
        /// the list.
        /// </summary>
        public List<KeywordGroup> KeywordGroups
        {
            get { return keywordGroups; }
            set
            {
                keywordGroups = value ?? new List<KeywordGroup>();

                // Clearing and refilling the items change the selection; the flag keeps those
                // changes from reloading a group, and finally resets it even when filling fails.
                refreshing = true;
                try
                {
                    lb_Groups.BeginUpdate();
                    lb_Groups.Items.Clear();
                    foreach (KeywordGroup keywordGroup in keywordGroups)
                    {
                        lb_Groups.Items.Add(keywordGroup);
                    }
                    lb_Groups.EndUpdate();
                    // After the rebuild, the edited group is highlighted again when the list
                    // contains it.
                    SelectGroup();
                }
                finally
                {
                    refreshing = false;
                }
            }
        }

        /// <summary>
        /// Removes every mark that Invalidate set.
        /// </summary>
        public void ClearError()
        {
            ep_Error.Clear();
        }

        public void Invalidate(KeywordGroupFailedOn failure, string errorMessage)
        {
            // Both failures can be reported by one validation, so earlier marks are kept here.
            switch (failure)
            {
                case KeywordGroupFailedOn.NoTitle:
                    ep_Error.SetError(tb_Title, errorMessage);
                    break;
                case KeywordGroupFailedOn.NoKeywords:
                    ep_Error.SetError(lb_Keywords, errorMessage);
                    break;
                // Any other failure value is passed to Assert.FailsOnEnumeration.
                default:
                    Assert.FailsOnEnumeration(failure);
                    break;
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Selects the edited group in the list, or nothing when it is not stored.
        /// </summary>
        private void SelectGroup()
        {
            // The former value is restored rather than false, so a call from inside the
            // KeywordGroups setter leaves the flag set until the setter ends.
            bool wasRefreshing = refreshing;
            refreshing = true;
            // IndexOf gives -1 for a group not in the list, which clears the selection.
            lb_Groups.SelectedIndex = lb_Groups.Items.IndexOf(group);
            refreshing = wasRefreshing;
        }

        private void AddKeyword()
        {
            // Blank input is ignored, and duplicates are compared as exact strings: " Aspirin " is
            // added as "Aspirin", but "aspirin" is still a separate entry.
            string keyword = tb_Keyword.Text.Trim();

            if (keyword.Length > 0 && !lb_Keywords.Items.Contains(keyword))
            {
                lb_Keywords.Items.Add(keyword);
            }

            // The box is emptied and focused even when nothing was added, ready for the next
            // keyword.
            tb_Keyword.Text = string.Empty;
            tb_Keyword.Select();
        }

        #endregion

        #region Event handlers

        private void KeywordInput_Load(object sender, EventArgs e)
        {
            // The list is filled when the form loads, after the presenter exists.
            model.RefreshData();
            tb_Title.Select();
        }

        private void lb_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            KeywordGroup selected = lb_Groups.SelectedItem as KeywordGroup;

            // A null selection means the selection was cleared, so nothing is loaded.
            if (refreshing || selected == null)
            {
                return;
            }

            // Unsaved changes of the previous group are dropped: the group is only written when
            // it is saved.
            ItemToManage = selected;
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            // A new group gets the Insert caption and a disabled Delete button.
            ItemToManage = new KeywordGroup();
            tb_Title.Select();
        }

        private void btn_AddKeyword_Click(object sender, EventArgs e)
        {
            AddKeyword();
        }

        private void tb_Keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                AddKeyword();
                // Enter is consumed here, so it adds the keyword and goes no further.
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void btn_RemoveKeyword_Click(object sender, EventArgs e)
        {
            // With no selection the index is -1 and nothing is removed.
            if (lb_Keywords.SelectedIndex >= 0)
            {
                lb_Keywords.Items.RemoveAt(lb_Keywords.SelectedIndex);
            }
        }

        /// <summary>
        /// Validating reads ItemToManage, which writes the screen into the group; when the data is
        /// refused the group gets its former title and keywords back, so a stored group never keeps
        /// invalid values.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // These values are taken before validation, because validation reads ItemToManage and
            // overwrites Title and Keywords.
            KeywordGroup edited = group;
            string title = edited.Title;
            List<string> keywords = edited.Keywords;

            if (!model.ValidateData())
            {
                edited.Title = title;
                edited.Keywords = keywords;
                return;
            }

            // The model stores the group and reloads KeywordGroups, which selects it again.
            if (edited.IsEmpty)
            {
                Inserted.Raise(this);
            }
            else
            {
                Updated.Raise(this);
            }

            // Reloads the fields and recomputes the button caption and the Delete state from the
            // group's IsEmpty.
            ItemToManage = edited;
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // A group that is not stored has nothing to delete.
            if (group.IsEmpty)
            {
                return;
            }

            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete this keyword group?"));

            if (result != DialogResult.Yes)
            {
                return;
            }

            Deleted.Raise(this);

            // After deletion the form starts over with a new, unstored group.
            ItemToManage = new KeywordGroup();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds ep_Error, so it is disposed here.
            if (disposing && components != null)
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
            this.tlp_Groups = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Groups = new System.Windows.Forms.Label();
            this.lb_Groups = new System.Windows.Forms.ListBox();
            this.btn_New = new System.Windows.Forms.Button();
            this.tlp_Group = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.lbl_Keyword = new System.Windows.Forms.Label();
            this.tb_Keyword = new System.Windows.Forms.TextBox();
            this.btn_AddKeyword = new System.Windows.Forms.Button();
            this.lbl_Keywords = new System.Windows.Forms.Label();
            this.lb_Keywords = new System.Windows.Forms.ListBox();
            this.btn_RemoveKeyword = new System.Windows.Forms.Button();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.tlp_Groups.SuspendLayout();
            this.tlp_Group.SuspendLayout();
            this.flp_Buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.tlp_Groups, 0, 0);
            this.tlp_General.Controls.Add(this.tlp_Group, 1, 0);
            this.tlp_General.Controls.Add(this.flp_Buttons, 0, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlp_General.Size = new System.Drawing.Size(584, 341);
            this.tlp_General.TabIndex = 0;
            // 
            // tlp_Groups
            // 
            this.tlp_Groups.ColumnCount = 1;
            this.tlp_Groups.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Groups.Controls.Add(this.lbl_Groups, 0, 0);
            this.tlp_Groups.Controls.Add(this.lb_Groups, 0, 1);
            this.tlp_Groups.Controls.Add(this.btn_New, 0, 2);
            this.tlp_Groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Groups.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Groups.Name = "tlp_Groups";
            this.tlp_Groups.RowCount = 3;
            this.tlp_Groups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Groups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Groups.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Groups.TabIndex = 0;
            // 
            // lbl_Groups
            // 
            this.lbl_Groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Groups.Name = "lbl_Groups";
            this.lbl_Groups.TabIndex = 0;
            this.lbl_Groups.Text = "Keyword groups:";
            this.lbl_Groups.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lb_Groups
            // 
            this.lb_Groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Groups.IntegralHeight = false;
            this.lb_Groups.Name = "lb_Groups";
            this.lb_Groups.TabIndex = 1;
            this.lb_Groups.SelectedIndexChanged += new System.EventHandler(this.lb_Groups_SelectedIndexChanged);
            // 
            // btn_New
            // 
            this.btn_New.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_New.Name = "btn_New";
            this.btn_New.TabIndex = 2;
            this.btn_New.Text = "New group";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // tlp_Group
            // 
            this.tlp_Group.ColumnCount = 4;
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_Group.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Group.Controls.Add(this.lbl_Title, 0, 0);
            this.tlp_Group.Controls.Add(this.tb_Title, 1, 0);
            this.tlp_Group.Controls.Add(this.lbl_Keyword, 0, 1);
            this.tlp_Group.Controls.Add(this.tb_Keyword, 1, 1);
            this.tlp_Group.Controls.Add(this.btn_AddKeyword, 2, 1);
            this.tlp_Group.Controls.Add(this.lbl_Keywords, 0, 2);
            this.tlp_Group.Controls.Add(this.lb_Keywords, 1, 2);
            this.tlp_Group.Controls.Add(this.btn_RemoveKeyword, 2, 3);
            this.tlp_Group.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Group.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Group.Name = "tlp_Group";
            this.tlp_Group.RowCount = 4;
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Group.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Group.TabIndex = 1;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Title
            // 
            this.tlp_Group.SetColumnSpan(this.tb_Title, 2);
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.TabIndex = 1;
            // 
            // lbl_Keyword
            // 
            this.lbl_Keyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Keyword.Name = "lbl_Keyword";
            this.lbl_Keyword.TabIndex = 2;
            this.lbl_Keyword.Text = "Keyword:";
            this.lbl_Keyword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Keyword
            // 
            this.tb_Keyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Keyword.Name = "tb_Keyword";
            this.tb_Keyword.TabIndex = 3;
            this.tb_Keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Keyword_KeyDown);
            // 
            // btn_AddKeyword
            // 
            this.btn_AddKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_AddKeyword.Name = "btn_AddKeyword";
            this.btn_AddKeyword.TabIndex = 4;
            this.btn_AddKeyword.Text = "Add";
            this.btn_AddKeyword.UseVisualStyleBackColor = true;
            this.btn_AddKeyword.Click += new System.EventHandler(this.btn_AddKeyword_Click);
            // 
            // lbl_Keywords
            // 
            this.lbl_Keywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Keywords.Name = "lbl_Keywords";
            this.lbl_Keywords.TabIndex = 5;
            this.lbl_Keywords.Text = "Keywords:";
            this.lbl_Keywords.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb_Keywords
            // 
            this.tlp_Group.SetColumnSpan(this.lb_Keywords, 2);
            this.lb_Keywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Keywords.IntegralHeight = false;
            this.lb_Keywords.Name = "lb_Keywords";
            this.lb_Keywords.TabIndex = 6;
            // 
            // btn_RemoveKeyword
            // 
            this.btn_RemoveKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_RemoveKeyword.Name = "btn_RemoveKeyword";
            this.btn_RemoveKeyword.TabIndex = 7;
            this.btn_RemoveKeyword.Text = "Remove";
            this.btn_RemoveKeyword.UseVisualStyleBackColor = true;
            this.btn_RemoveKeyword.Click += new System.EventHandler(this.btn_RemoveKeyword_Click);
            // 
            // flp_Buttons
            // 
            this.tlp_General.SetColumnSpan(this.flp_Buttons, 2);
            this.flp_Buttons.Controls.Add(this.btn_Close);
            this.flp_Buttons.Controls.Add(this.btn_Delete);
            this.flp_Buttons.Controls.Add(this.btn_Save);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Name = "flp_Buttons";
            this.flp_Buttons.TabIndex = 2;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(90, 23);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            // 
            // btn_Delete
            // 
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(90, 23);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 23);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "Insert";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // KeywordInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(584, 341);
            this.Controls.Add(this.tlp_General);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "KeywordInput";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage keywords";
            this.Load += new System.EventHandler(this.KeywordInput_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_Groups.ResumeLayout(false);
            this.tlp_Group.ResumeLayout(false);
            this.tlp_Group.PerformLayout();
            this.flp_Buttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// ep_Error is created with this container, so disposing the container disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.TableLayoutPanel tlp_Groups;
        private System.Windows.Forms.Label lbl_Groups;
        /// <summary>
        /// Holds KeywordGroup objects, shown through their ToString.
        /// </summary>
        private System.Windows.Forms.ListBox lb_Groups;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.TableLayoutPanel tlp_Group;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.Label lbl_Keyword;
        private System.Windows.Forms.TextBox tb_Keyword;
        private System.Windows.Forms.Button btn_AddKeyword;
        private System.Windows.Forms.Label lbl_Keywords;
        /// <summary>
        /// Holds strings only; ItemToManage casts its items to string.
        /// </summary>
        private System.Windows.Forms.ListBox lb_Keywords;
        private System.Windows.Forms.Button btn_RemoveKeyword;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Save;
        /// <summary>
        /// Marks set by Invalidate, cleared by ClearError and on every group load.
        /// </summary>
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
