/*
 * A Windows Forms login dialog that is also the ILoginPresenter handed to a LoginModel. On Load it
 * raises UsersLoading, so a subscriber can assign Users, which rebinds the user combo box. OK
 * raises UserConnecting with the selected user, then reads Succeeded. If Succeeded is true, it
 * stores that user in AppContext.CurrentUser and closes with DialogResult.OK. New user opens an
 * insert dialog and appends the accepted user to the bound list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Helpers.Misc;
using System.Windows.Forms;
using System.Collections.Generic;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Frame
{
    public class LoginForm : Form, ILoginPresenter
    {
        #region Events
        public event EventHandler<EventArgs<User>> UserConnecting;
        public event EventHandler UsersLoading;
        #endregion Events

        #region Fields
        #region Models
        private LoginModel model;
        #endregion Models

        #region Controls
        private IContainer components;
        private TableLayoutPanel tlp_General;
        private TableLayoutPanel tlp_Buttons;
        private Button btn_OK;
        private Button btn_Cancel;
        private Label lbl_Login;
        private Label lbl_Password;
        private ComboBox cb_Users;
        private TextBox tb_Password;
        private BindingSource bs_Users;
        private Button btn_NewUser;
        #endregion Controls

        #region Presenter variables
        private List<User> users = new List<User>();
        #endregion Presenter variables
        #endregion Fields

        public LoginForm()
        {
            InitializeComponent();
            // The model is created after InitializeComponent, so bs_Users and the other controls
            // already exist when it receives this form.
            model = new LoginModel(this);
        }

        #region Properties
        public string Password
        {
            get { return tb_Password.Text; }
        }
        public bool Succeeded { get; set; }

        public List<User> Users
        {
            get { return users; }
            set
            {
                users = value;
                // The field and the binding source point at the same list, so cb_Users shows
                // exactly what Users returns.
                bs_Users.DataSource = value;
            }
        }
        #endregion Properties

        #region Event Handlers
        private void btn_NewUser_Click(object sender, EventArgs e)
        {
            IUserInputPresenter input = GuiManager.Get<IUserInputPresenter>();
            input.Usage = Usage.Insert;
            DialogResult result = GuiManager.ShowDialog(input);

            // Anything other than OK (Cancel, closing the window) leaves the list unchanged.
            if (result != DialogResult.OK) return;
            // Adding through the binding source puts the user into its data source list and shows
            // it in cb_Users at once.
            bs_Users.Add(input.ItemToManage);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, and then no UserConnecting event is raised.
            User user = bs_Users.Current as User;

            if (user != null)
                OnUserConnecting(user);

            // Succeeded is read only after the handlers have run; no code here resets it between
            // clicks.
            if (!Succeeded)
            {
                MessageBoxes.Exclamation("Wrong password!");
                return;
            }

            // Setting DialogResult before Close makes ShowDialog return OK rather than Cancel.
            DialogResult = DialogResult.OK;
            AppContext.CurrentUser = user;
            Close();
        }

        private void Login_Load(object sender, EventArgs e) { OnUsersLoading(); }
        #endregion Event Handlers

        #region Trigers

        private void OnUserConnecting(User user) { UserConnecting.Raise(this, new EventArgs<User>(user)); }
        private void OnUsersLoading() { UsersLoading.Raise(this); }
        #endregion Trigers

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            this.tlp_General = new TableLayoutPanel();
            this.tlp_Buttons = new TableLayoutPanel();
            this.btn_Cancel = new Button();
            this.btn_OK = new Button();
            this.btn_NewUser = new Button();
            this.lbl_Login = new Label();
            this.lbl_Password = new Label();
            this.cb_Users = new ComboBox();
            this.bs_Users = new BindingSource(this.components);
            this.tb_Password = new TextBox();
            this.tlp_General.SuspendLayout();
            this.tlp_Buttons.SuspendLayout();
            ((ISupportInitialize)this.bs_Users).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.5136F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 69.4864F));
            this.tlp_General.Controls.Add(this.tlp_Buttons, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_Login, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Password, 0, 1);
            this.tlp_General.Controls.Add(this.cb_Users, 1, 0);
            this.tlp_General.Controls.Add(this.tb_Password, 1, 1);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlp_General.Size = new Size(331, 89);
            this.tlp_General.TabIndex = 0;
            // 
            // tlp_Buttons
            // 
            this.tlp_Buttons.ColumnCount = 3;
            this.tlp_General.SetColumnSpan(this.tlp_Buttons, 2);
            this.tlp_Buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlp_Buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlp_Buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tlp_Buttons.Controls.Add(this.btn_Cancel, 2, 0);
            this.tlp_Buttons.Controls.Add(this.btn_OK, 1, 0);
            this.tlp_Buttons.Controls.Add(this.btn_NewUser, 0, 0);
            this.tlp_Buttons.Dock = DockStyle.Fill;
            this.tlp_Buttons.Location = new Point(0, 58);
            this.tlp_Buttons.Margin = new Padding(0);
            this.tlp_Buttons.Name = "tlp_Buttons";
            this.tlp_Buttons.RowCount = 1;
            this.tlp_Buttons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_Buttons.Size = new Size(331, 31);
            this.tlp_Buttons.TabIndex = 0;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.Location = new Point(223, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(105, 25);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.Location = new Point(113, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(104, 25);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_NewUser
            // 
            this.btn_NewUser.Dock = DockStyle.Fill;
            this.btn_NewUser.Location = new Point(3, 3);
            this.btn_NewUser.Name = "btn_NewUser";
            this.btn_NewUser.Size = new Size(104, 25);
            this.btn_NewUser.TabIndex = 2;
            this.btn_NewUser.Text = "New user";
            this.btn_NewUser.UseVisualStyleBackColor = true;
            this.btn_NewUser.Click += new EventHandler(this.btn_NewUser_Click);
            // 
            // lbl_Login
            // 
            this.lbl_Login.Dock = DockStyle.Fill;
            this.lbl_Login.Location = new Point(3, 0);
            this.lbl_Login.Name = "lbl_Login";
            this.lbl_Login.Size = new Size(95, 29);
            this.lbl_Login.TabIndex = 1;
            this.lbl_Login.Text = "Login:";
            this.lbl_Login.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_Password
            // 
            this.lbl_Password.Dock = DockStyle.Fill;
            this.lbl_Password.Location = new Point(3, 29);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new Size(95, 29);
            this.lbl_Password.TabIndex = 2;
            this.lbl_Password.Text = "Password:";
            this.lbl_Password.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cb_Users
            // 
            this.cb_Users.DataSource = this.bs_Users;
            this.cb_Users.DisplayMember = "FullName";
            this.cb_Users.Dock = DockStyle.Fill;
            this.cb_Users.FormattingEnabled = true;
            this.cb_Users.Location = new Point(104, 3);
            this.cb_Users.Name = "cb_Users";
            this.cb_Users.Size = new Size(224, 21);
            this.cb_Users.TabIndex = 3;
            // 
            // bs_Users
            // 
            this.bs_Users.DataSource = typeof(User);
            // 
            // tb_Password
            // 
            this.tb_Password.Dock = DockStyle.Fill;
            this.tb_Password.Location = new Point(104, 32);
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.Size = new Size(224, 20);
            this.tb_Password.TabIndex = 4;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(331, 89);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new EventHandler(this.Login_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.tlp_Buttons.ResumeLayout(false);
            ((ISupportInitialize)this.bs_Users).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
