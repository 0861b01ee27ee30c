/*
 * A Windows Forms dialog for editing a relation type and its reverse counterpart, each with a name
 * and a remark typed into paired text boxes. The constructor builds the form's controls, hands the
 * form itself to a RelationTypeManager presenter, and starts in Insert mode. Usage picks the OK
 * button caption and which event the click raises. On OK, the presenter's ValidateData decides
 * whether to go on, and SetError is the way to flag a bad name field. If validation passes, the
 * form reads the current fields into a new object, sends it through Inserted, Updated or Deleted,
 * and closes.
 */
using System;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Managers;
using Phoenix.View;
using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;
using Phoenix.Contracts;
using Phoenix.Translation;

namespace Phoenix.Gui.Management
{
    public class RelationTypeManagerBox : TranslateableForm, IRelationTypeManager
    {
        #region Instance fields

        private readonly RelationTypeManager presenter;
        /// <summary>
        /// Backing field for Usage; the constructor sets it to Insert.
        /// </summary>
        private Usage usage;

        #endregion

        #region Construction

        public RelationTypeManagerBox()
        {
            InitializeComponent();
            presenter = new RelationTypeManager(this);
            // Must run after InitializeComponent, because the setter writes btn_OK.Text and the
            // button does not exist before that.
            this.Usage = Usage.Insert;
        }

        #endregion

        #region Implementation of IRelationTypeManager

        #region Events

        public event EventHandler<EventArgs<RelationType>> Deleted;
        public event EventHandler<EventArgs<RelationType>> Inserted;
        public event EventHandler<EventArgs<RelationType>> Updated;

        #endregion

        public RelationType ItemToManage
        {
            // Each read builds two new objects from the text boxes, linked both ways through
            // UpsideDown, so editing a returned item never changes the form.
            get
            {
                RelationType item = new RelationType();
                RelationType upsideDown = new RelationType();

                item.Title = tb_RelationName.Text;
                item.Remark = tb_RelationRemark.Text;
                item.UpsideDown = upsideDown;

                upsideDown.Title = tb_UpsideDownName.Text;
                upsideDown.Remark = tb_UpsideDownRemark.Text;
                upsideDown.UpsideDown = item;

                return item;
            }
            set
            {
                // Both value and value.UpsideDown are dereferenced here, so neither may be null.
                tb_RelationName.Text = value.Title;
                tb_RelationRemark.Text = value.Remark;
                tb_UpsideDownName.Text = value.UpsideDown.Title;
                tb_UpsideDownRemark.Text = value.UpsideDown.Remark;
            }
        }

        public Usage Usage
        {
            get
            {
                return this.usage;
            }
            set
            {
                this.usage = value;
                // Any value other than Update or Delete, including an undefined enum value, gets
                // the Insert caption.
                switch (value)
                {
                    case Usage.Update:
                        this.btn_OK.Text = Translator.Translate("Update");
                        break;
                    case Usage.Delete:
                        this.btn_OK.Text = Translator.Translate("Delete");
                        break;
                    case Usage.Insert:
                    default:
                        this.btn_OK.Text = Translator.Translate("Insert");
                        break;
                }
            }
        }

        public void SetError(RelationTypeFailedOn failure, string message)
        {
            Control control = new Control();
            // EmptyName marks the relation name box and UpsideDownEmptyName marks the reverse name
            // box.
            switch (failure)
            {
                case RelationTypeFailedOn.EmptyName:
                    control = this.tb_RelationName;
                    break;
                case RelationTypeFailedOn.UpsideDownEmptyName:
                    control = this.tb_UpsideDownName;
                    break;
                default:
                    Contract.FailedOnEnumeration(failure);
                    break;
            }
            this.ep_Error.SetError(control, message);
        }

        #endregion

        #region Eventhandling methods

        /// <summary>
        /// When ValidateData returns false the dialog stays open and raises nothing, so the user
        /// can fix the fields. ItemToManage is read at the moment of the click.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            switch (Usage)
            {
                case Usage.Insert:
                    if (presenter.ValidateData())
                    {
                        Inserted.Raise(this, new EventArgs<RelationType>(ItemToManage));
                        this.Close();
                    }
                    break;
                case Usage.Update:
                    if (presenter.ValidateData())
                    {
                        Updated.Raise(this, new EventArgs<RelationType>(ItemToManage));
                        this.Close();
                    }
                    break;
                case Usage.Delete:
                    if (presenter.ValidateData())
                    {
                        Deleted.Raise(this, new EventArgs<RelationType>(ItemToManage));
                        this.Close();
                    }
                    break;
                default:
                    Contract.FailedOnEnumeration(Usage);
                    this.Close();
                    break;
            }
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Disposing components also disposes ep_Error, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Four columns put the relation on the left and its reverse on the right. Rows hold
        /// images, names and remarks, then a button row spanning all four columns. Cancel is both
        /// CancelButton and DialogResult.Cancel, so Escape closes the dialog without raising any
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RelationTypeManagerBox));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_RelationName = new System.Windows.Forms.Label();
            this.lbl_UpsideDownName = new System.Windows.Forms.Label();
            this.lbl_RelationRemark = new System.Windows.Forms.Label();
            this.lbl_UpsideDownRemark = new System.Windows.Forms.Label();
            this.tb_RelationRemark = new System.Windows.Forms.TextBox();
            this.tb_RelationName = new System.Windows.Forms.TextBox();
            this.tb_UpsideDownName = new System.Windows.Forms.TextBox();
            this.tb_UpsideDownRemark = new System.Windows.Forms.TextBox();
            this.tlp_Menu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.pb_RelationType = new System.Windows.Forms.PictureBox();
            this.pb_UpsideDownType = new System.Windows.Forms.PictureBox();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.tlp_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_RelationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_UpsideDownType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            this.tlp_General.ColumnCount = 4;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.256881F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.43731F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.174312F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.1315F));
            this.tlp_General.Controls.Add(this.lbl_RelationName, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_UpsideDownName, 2, 1);
            this.tlp_General.Controls.Add(this.lbl_RelationRemark, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_UpsideDownRemark, 2, 2);
            this.tlp_General.Controls.Add(this.tb_RelationRemark, 1, 2);
            this.tlp_General.Controls.Add(this.tb_RelationName, 1, 1);
            this.tlp_General.Controls.Add(this.tb_UpsideDownName, 3, 1);
            this.tlp_General.Controls.Add(this.tb_UpsideDownRemark, 3, 2);
            this.tlp_General.Controls.Add(this.tlp_Menu, 0, 3);
            this.tlp_General.Controls.Add(this.pb_RelationType, 1, 0);
            this.tlp_General.Controls.Add(this.pb_UpsideDownType, 3, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.Size = new System.Drawing.Size(655, 276);
            this.tlp_General.TabIndex = 0;
            this.lbl_RelationName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RelationName.Location = new System.Drawing.Point(3, 79);
            this.lbl_RelationName.Name = "lbl_RelationName";
            this.lbl_RelationName.Size = new System.Drawing.Size(48, 26);
            this.lbl_RelationName.TabIndex = 0;
            this.lbl_RelationName.Text = "Name:";
            this.lbl_RelationName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_UpsideDownName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_UpsideDownName.Location = new System.Drawing.Point(328, 79);
            this.lbl_UpsideDownName.Name = "lbl_UpsideDownName";
            this.lbl_UpsideDownName.Size = new System.Drawing.Size(54, 26);
            this.lbl_UpsideDownName.TabIndex = 2;
            this.lbl_UpsideDownName.Text = "Name:";
            this.lbl_UpsideDownName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_RelationRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RelationRemark.Location = new System.Drawing.Point(3, 105);
            this.lbl_RelationRemark.Name = "lbl_RelationRemark";
            this.lbl_RelationRemark.Size = new System.Drawing.Size(48, 142);
            this.lbl_RelationRemark.TabIndex = 4;
            this.lbl_RelationRemark.Text = "Remark:";
            this.lbl_RelationRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_UpsideDownRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_UpsideDownRemark.Location = new System.Drawing.Point(328, 105);
            this.lbl_UpsideDownRemark.Name = "lbl_UpsideDownRemark";
            this.lbl_UpsideDownRemark.Size = new System.Drawing.Size(54, 142);
            this.lbl_UpsideDownRemark.TabIndex = 5;
            this.lbl_UpsideDownRemark.Text = "Remark:";
            this.lbl_UpsideDownRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tb_RelationRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_RelationRemark.Location = new System.Drawing.Point(57, 108);
            this.tb_RelationRemark.Multiline = true;
            this.tb_RelationRemark.Name = "tb_RelationRemark";
            this.tb_RelationRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_RelationRemark.Size = new System.Drawing.Size(265, 136);
            this.tb_RelationRemark.TabIndex = 6;
            this.tb_RelationName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_RelationName.Location = new System.Drawing.Point(57, 82);
            this.tb_RelationName.Name = "tb_RelationName";
            this.tb_RelationName.Size = new System.Drawing.Size(265, 20);
            this.tb_RelationName.TabIndex = 8;
            this.tb_UpsideDownName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_UpsideDownName.Location = new System.Drawing.Point(388, 82);
            this.tb_UpsideDownName.Name = "tb_UpsideDownName";
            this.tb_UpsideDownName.Size = new System.Drawing.Size(264, 20);
            this.tb_UpsideDownName.TabIndex = 9;
            this.tb_UpsideDownRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_UpsideDownRemark.Location = new System.Drawing.Point(388, 108);
            this.tb_UpsideDownRemark.Multiline = true;
            this.tb_UpsideDownRemark.Name = "tb_UpsideDownRemark";
            this.tb_UpsideDownRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_UpsideDownRemark.Size = new System.Drawing.Size(264, 136);
            this.tb_UpsideDownRemark.TabIndex = 11;
            this.tlp_Menu.ColumnCount = 2;
            this.tlp_General.SetColumnSpan(this.tlp_Menu, 4);
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Menu.Controls.Add(this.btn_OK, 0, 0);
            this.tlp_Menu.Controls.Add(this.btn_Cancel, 1, 0);
            this.tlp_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Menu.Location = new System.Drawing.Point(0, 247);
            this.tlp_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Menu.Name = "tlp_Menu";
            this.tlp_Menu.RowCount = 1;
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Menu.Size = new System.Drawing.Size(655, 29);
            this.tlp_Menu.TabIndex = 12;
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(321, 23);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(330, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(322, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.pb_RelationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_RelationType.Image = ((System.Drawing.Image)(resources.GetObject("pb_RelationType.Image")));
            this.pb_RelationType.Location = new System.Drawing.Point(57, 3);
            this.pb_RelationType.Name = "pb_RelationType";
            this.pb_RelationType.Size = new System.Drawing.Size(265, 73);
            this.pb_RelationType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_RelationType.TabIndex = 13;
            this.pb_RelationType.TabStop = false;
            this.pb_UpsideDownType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_UpsideDownType.Image = ((System.Drawing.Image)(resources.GetObject("pb_UpsideDownType.Image")));
            this.pb_UpsideDownType.Location = new System.Drawing.Point(388, 3);
            this.pb_UpsideDownType.Name = "pb_UpsideDownType";
            this.pb_UpsideDownType.Size = new System.Drawing.Size(264, 73);
            this.pb_UpsideDownType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_UpsideDownType.TabIndex = 14;
            this.pb_UpsideDownType.TabStop = false;
            this.ep_Error.ContainerControl = this;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            base.ClientSize = new System.Drawing.Size(655, 276);
            base.Controls.Add(this.tlp_General);
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.Name = "RelationTypeManager";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relation type manager";
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.tlp_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_RelationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_UpsideDownType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            base.ResumeLayout(false);
        }

        private TableLayoutPanel tlp_General;
        private Label lbl_RelationName;
        private Label lbl_UpsideDownName;
        private Label lbl_RelationRemark;
        private Label lbl_UpsideDownRemark;
        private TextBox tb_RelationRemark;
        private TextBox tb_RelationName;
        private TextBox tb_UpsideDownName;
        private TextBox tb_UpsideDownRemark;
        private TableLayoutPanel tlp_Menu;
        private Button btn_OK;
        private Button btn_Cancel;
        private PictureBox pb_RelationType;
        private PictureBox pb_UpsideDownType;
        /// <summary>
        /// Shows SetError messages next to the text box SetError picks.
        /// </summary>
        private ErrorProvider ep_Error;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
