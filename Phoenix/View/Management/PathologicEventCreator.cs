namespace Phoenix.View.Management
{
	using System;
	using System.Windows.Forms;
	using Phoenix.Helpers.Misc;
	using Phoenix.Model.Bll.Domain;
	using Phoenix.Model.Core.Management;
	using Phoenix.Contracts;
	using Phoenix.Presenter.Interfaces.Manager;
	using System.Collections.Generic;

	/// <summary>
	/// Furnishes a control for creating a new PathologicEvent.
	/// </summary>
	public partial class PathologicEventCreator : Form, IPathologicEventCreatorPresenter
	{
		PathologicEventCreatorModel model;
		PathologicEvent pathologicEvent;
		PathologicEvent editedEvent;
		/// <summary>
		/// Occurs when the view is refreshed.
		/// </summary>
		public event EventHandler Refreshed;
		/// <summary>
		/// Occurs when a type is selected.
		/// </summary>
		public event EventHandler<EventArgs<PathologyType>> TypeSelected;
		/// <summary>
		/// Instantiates a new instance.
		/// </summary>
		public PathologicEventCreator()
		{
			InitializeComponent();
			model = new PathologicEventCreatorModel( this );
		}
		/// <summary>
		/// Instantiates a new instance.
		/// </summary>
		/// <param name="itemToManage">Injects the PathologicEvent</param>
		public PathologicEventCreator( PathologicEvent itemToManage ) : this()
		{
			ItemToManage = itemToManage;
		}
		/// <summary>
		/// Gets the availabe pathologies to be selected.
		/// </summary>
		public IEnumerable<Pathology> Pathologies
		{
			get { return cb_Pathology.DataSource as IEnumerable<Pathology>; }
			set
			{
				// Clearing DataSource first makes the combo rebind even when the same collection
				// instance is assigned again.
				cb_Pathology.DataSource = null;
				cb_Pathology.DataSource = value;
				// DisplayMember is set after binding, so every item must expose a Title property
				// for its text to show.
				cb_Pathology.DisplayMember = "Title";
			}
		}
		/// <summary>
		/// Gets the availabe pathology types to be selected.
		/// </summary>
		public IEnumerable<PathologyType> PathologyTypes
		{
			get { return cb_PathologyType.DataSource as IEnumerable<PathologyType>; }
			set
			{
				cb_PathologyType.DataSource = null;
				cb_PathologyType.DataSource = value;
				cb_PathologyType.DisplayMember = "Title";
			}
		}
		/// <summary>
		/// Whatever is selected that specifies what type of pathology.
		/// </summary>
		public PathologicEvent ItemToManage
		{
			get
			{
				// The type is written onto the Pathology held before the swap below, so it never
				// lands on the newly selected Pathology.
				pathologicEvent.Pathology.Type = cb_PathologyType.SelectedItem as PathologyType;
				pathologicEvent.Pathology = cb_Pathology.SelectedItem as Pathology;
				pathologicEvent.StartDate = dtp_StartDate.Value;
				pathologicEvent.EndDate = dtp_EndDate.Value;
				pathologicEvent.Remark = tb_Remark.Text;
				return pathologicEvent;
			}
			set
			{
				// A null value leaves the controls and the previously held event untouched.
				if( value == null )
				{
					return;
				}
				pathologicEvent = value;
				// Selecting the type first raises TypeSelected, which can replace the Pathologies
				// list before the pathology itself is selected.
				cb_PathologyType.SelectedItem = pathologicEvent.Pathology.Type;
				cb_Pathology.SelectedItem = pathologicEvent.Pathology;
				dtp_StartDate.Value = pathologicEvent.StartDate;
				dtp_EndDate.Value = pathologicEvent.EndDate;
				tb_Remark.Text = pathologicEvent.Remark;
			}
		}

/// <summary>
/// Gets the time between the start and the end date.
/// </summary>
		TimeSpan TimeSpan
		{
			// Subtracts full DateTime values, so the time of day counts: a start of 1 May 18:00
			// and an end of 3 May 09:00 give 1 day 15 hours, and the label then shows 1.
			get { return dtp_EndDate.Value - dtp_StartDate.Value; }
		}
		/// <summary>
		/// Clears the errors in the view.
		/// </summary>
		public void ClearErrors()
		{
			ep_Error.Clear();
		}
		/// <summary>
		/// Sets an error for a specific validation failure.
		/// </summary>
		/// <param name="failure">Indicates what failure that has been determined.</param>
		/// <param name="message">The message to be displayed regarding the error.</param>
		public void SetError( PathologicEventFailedOn failure, string message )
		{
			// Placeholder target; when the failure value matches no case, the message is attached
			// to this control, which is never on the form.
			Control control = new Control();
			switch( failure )
			{
				case PathologicEventFailedOn.WithoutPathology:
					control = cb_Pathology;
					break;
				case PathologicEventFailedOn.WithoutPathologyType:
					control = cb_PathologyType;
					break;
				case PathologicEventFailedOn.EndDateBeforeStartDate:
				case PathologicEventFailedOn.DateInFuture:
					control = lbl_TimeSpan;
					break;
				default:
					Assert.FailsOnEnumeration( failure );
					break;
			}
			ep_Error.SetError( control, message );
		}
		/// <summary>
		/// Creates a new PathologicEvent.
		/// </summary>
		/// <returns>Returns a value indicating whether the creation of a
		/// new PathologicEvent was successful or not.</returns>
		bool AddPathologicEvent()
		{
			// The same instance is reused across repeated OK clicks, so a failed validation does
			// not lose the object being edited.
			editedEvent = editedEvent ?? new PathologicEvent();
			editedEvent.StartDate = dtp_StartDate.Value;
			editedEvent.EndDate = dtp_EndDate.Value;
			editedEvent.Pathology = cb_Pathology.SelectedItem as Pathology;
			editedEvent.Remark = tb_Remark.Text;
			if( model.ValidateData( editedEvent ) )
			{
				ItemToManage = editedEvent;
				return true;
			}
			else
			{
				// On failure the setter ignores null, so the dialog keeps its current values for
				// correction.
				ItemToManage = null;
				return false;
			}
		}
		void btn_Cancel_Click( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}
		void btn_OK_Click( object sender, EventArgs e )
		{
			if( AddPathologicEvent() )
			{
				DialogResult = DialogResult.OK;
				// Close runs only after a successful validation; a failed one keeps the dialog
				// open.
				Close();
			}
		}
		void cb_PathologyType_SelectedIndexChanged( object sender, EventArgs e )
		{
			TypeSelected.Raise( this, new EventArgs<PathologyType>( cb_PathologyType.SelectedItem as PathologyType ) );
		}
		void dtp_ValueChanged( object sender, EventArgs e )
		{
			TimeSpan ts = TimeSpan;
			// TimeSpan.Days truncates toward zero and is negative when the end date precedes the
			// start date, so the label can show 0 or a negative count.
			lbl_TimeSpan.Text = String.Format( "{0} day(s)", ts.Days );
		}
		void PathologicEventCreator_Load( object sender, EventArgs e )
		{
			Refreshed.Raise( this );
			// The lists are only filled now, so an event given to the dialog is selected again.
			ItemToManage = pathologicEvent;
		}
	}
} 
