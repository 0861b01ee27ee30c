/*
 * Edits a User together with its main practice and that practice's address, with the fields bound
 * through three BindingSources. Setting ItemToManage feeds bs_User, and each change of its current
 * item rebinds the practice and address sources from the user's MainPractice. Usage switches the
 * dialog between display, insert, update and delete by toggling field editing and the OK button's
 * visibility and caption. Pressing OK raises ActionOccured with the current Usage before the
 * dialog closes with DialogResult.OK.
 */
namespace Phoenix.View.Input
{
	using Phoenix.Helpers.Winforms;
	using Model.Bll.Domain;
	using Phoenix.Presenter.Exceptions;
	using Phoenix.Presenter.Helpers;
	using Phoenix.Presenter.Interfaces.Input;
	using Phoenix.Helpers.Misc;
	using System;
	using View.Helpers.Controls;
	using Phoenix.Translation;
	using System.Windows.Forms;
	using System.ComponentModel;
	using Phoenix.Model.Core.Management;
	using Phoenix.Contracts;
	
	public partial class UserInput : TranslateableForm, IUserInputPresenter
	{
		#region Private fields
		private Usage usage = Usage.Insert;
		private UserModel model;
		#endregion
		
		#region Ctor
		public UserInput()
		{
			InitializeComponent();
			this.model = new UserModel(this);
			// Assigning through the property rather than the field runs the Insert branch, which
			// binds a fresh User and sets the button captions.
			this.Usage = Usage.Insert;
		}
		#endregion

		#region IUserInputPresenter members
		#region ItemToManage
		public Model.Bll.Domain.User ItemToManage{
			get { 
				// Yields null when nothing is current or the current item is not a User.
				return this.bs_User.Current as Model.Bll.Domain.User;
			}
			set{ 
				// Changing the data source changes the current item, which runs
				// bs_User_CurrentChanged and rebinds the practice and address fields.
				this.bs_User.DataSource = value;
			}
		}		
		#endregion
		
		#region ReadOnly
		public bool ReadOnly{
			get { 
				// Display and Delete show data with the fields disabled; Insert and Update leave
				// them editable.
				return this.Usage == Usage.Display || this.Usage == Usage.Delete;
			}
		}
		#endregion
		
		#region Usage
		public Usage Usage{
			get { return this.usage; }
			set { 
				this.usage = value;
				switch(usage){
					case Usage.Display:
						this.btn_OK.Visible = false;
						this.EnableControls(false);
						this.btn_Cancel.Text = Translator.Translate("Close");
						break;
					case Usage.Insert:
						// Only Insert replaces the bound item; Display, Update and Delete keep
						// whatever ItemToManage the caller set before or after.
						this.ItemToManage = new User();
						this.EnableControls(true);
						this.btn_OK.Visible = true;
						this.btn_OK.Text = Translator.Translate("Insert");
						this.btn_Cancel.Text = Translator.Translate("Cancel");
						break;
					case Usage.Update:
						this.btn_OK.Visible = true;
						this.EnableControls(true);
						this.btn_OK.Text = Translator.Translate("Update");
						this.btn_Cancel.Text = Translator.Translate("Cancel");
						break;
					case Usage.Delete:
						this.btn_OK.Visible = true;
						this.EnableControls(false);
						this.btn_OK.Text = Translator.Translate("Delete");
						this.btn_Cancel.Text = Translator.Translate("Cancel");
						break;
					default:
						// Any value outside the four handled cases goes to the assertion helper.
						Assert.FailsOnEnumeration(usage);
						break;
				}
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// Both child sources are cleared first so nothing stays bound to the previous user's
		/// practice; if no User is current, the method throws after clearing, leaving the practice
		/// and address fields unbound.
		/// </summary>
		private void bs_User_CurrentChanged(object sender, EventArgs e)
		{
			this.bs_Address.DataSource = null;
			this.bs_Practice.DataSource = null;
			var currentUser = bs_User.Current as User;
			if(currentUser == null){
				throw new BindingException("Impossible to bind neither the practice address not the main practice ti GUI");
			}
			this.bs_Address.DataSource = currentUser.MainPractice.Address;
			this.bs_Practice.DataSource = currentUser.MainPractice;
		}
		#region Events
		public event EventHandler<EventArgs<Usage>> ActionOccured;
		/// <summary>
		/// The event is raised before DialogResult is set and the form closes, so listeners act on
		/// ItemToManage while the form is still open.
		/// </summary>
		void btn_OK_Click(object sender, System.EventArgs e)
		{
			this.OnActionOccured();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		/// <summary>
		/// The password is applied only when the password dialog returns OK; otherwise the user and
		/// the button caption stay unchanged.
		/// </summary>
		void btn_SetPassword_Click(object sender, EventArgs e)
		{
			PasswordForm form = new PasswordForm();
			var result = form.ShowDialog();
			if(result != DialogResult.OK){
				return;
			}
			
			var user = this.bs_User.Current as User;
			if(user == null){
				throw new BindingException("Impossible to set the password to the user because of a binding error");
			}
			
			user.Encrypt(form.Password);
			this.btn_SetPassword.Text = "Password set";
		}
		#endregion
		#region Helper methods
		/// <summary>
		/// Only direct children of flp_Panel that implement ITitledControl are toggled; the plain
		/// password Button, for one, is left as it is.
		/// </summary>
		void EnableControls(bool value)
		{
			foreach(var ctr in this.flp_Panel.Controls){
				if(ctr is ITitledControl){
					(ctr as ITitledControl).Enabled = value;
				}
			}
		}
		void OnActionOccured()
		{
			this.ActionOccured.Raise(this, new EventArgs<Usage>(this.Usage));
		}
		#endregion
		
		/// <summary>
		/// Upper-cases the last name whenever the field validates, so "smith" becomes "SMITH",
		/// using the current culture's casing rules.
		/// </summary>
		void ttb_LastName_Validating(object sender, CancelEventArgs e)
		{
			this.ttb_LastName.Value = this.ttb_LastName.Value.ToUpper();
		}
	}
}
