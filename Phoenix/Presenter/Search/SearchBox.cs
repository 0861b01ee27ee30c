/*
 * A base search dialog: criterion controls sit above a result list, and the Search button runs
 * ValidateData, then ValidateCriterions, then the overridable OnSearch, which a subclass fills in
 * using the protected list helpers. Selecting a result (Select button, double-click, or Ctrl+Enter
 * for the first row) stores that row's Tag in SelectedItem, calls OnSelection and sets
 * DialogResult to OK. Helpers that touch controls check InvokeRequired and re-run themselves
 * through Invoke, so they can be called from a worker thread. AddListViewItem and
 * ClearItemsFromListView share searchCount to keep the status label in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;
using Phoenix.View;
using Phoenix.Presenter.Search.Criterion;
using Phoenix.Translation;
using Phoenix.Helpers.Winforms;
using Phoenix.Helpers.Misc;
using Phoenix.View.Helpers;
using Phoenix.View.Configuration;

namespace Phoenix.Presenter.Search
{
	public partial class SearchBox : TranslateableForm
	{
		/// <summary>
		/// Status label format; {0} becomes the item count, e.g. "3 item(s)".
		/// </summary>
		private const string ResultCount = "{0} item(s)";

		/// <summary>
		/// Member names must match System.Windows.Forms.View names, because they are parsed into
		/// View by name. Their values double as combo box indexes: Details is 0 and Tile is 1.
		/// </summary>
		public enum SearchBoxView
		{
			Details,
			Tile
		}

		/// <summary>
		/// SetImage uses each member's name as an image key.
		/// </summary>
		protected enum ItemType
		{
			Woman,
			Man,
			Doctor,
			Drug
		}
		
		SearchBoxView defaultView = SearchBoxView.Tile;
		/// <summary>
		/// Count of rows added one by one through AddListViewItem; ClearItemsFromListView resets it
		/// to zero.
		/// </summary>
		int searchCount;
		
		public SearchBox()
		{
			InitializeComponent();
			TranslateForm();
			
			Logger = LogManager.GetLogger(typeof(SearchBox));
			// Enum.GetNames returns names in value order, so the combo item at index N is the view
			// for SearchBoxView value N.
			foreach (string viewName in Enum.GetNames(typeof(SearchBoxView)))
			{
				System.Windows.Forms.View view = (System.Windows.Forms.View)Enum.Parse(typeof(System.Windows.Forms.View), viewName);
				cb_Display.Items.Add(new DisplayType(view));
			}
			
			AppearanceConfiguration config = new AppearanceConfiguration();
			this.defaultView = config.SearchBoxView;
			// Setting SelectedIndex raises cb_Display_SelectedIndexChanged, which already sets
			// lv_Result.View.
			this.cb_Display.SelectedIndex = (int)this.defaultView;
			lv_Result.View = System.Windows.Forms.View.Details;
			// Passes 0 as the argument for the label's placeholder before any search has run.
			tssl_ResultCount.Text = Translator.Translate(tssl_ResultCount.Text, 0);
			// The configured view is applied last, replacing the Details view set just above.
			lv_Result.View = (System.Windows.Forms.View)Enum.Parse(typeof(System.Windows.Forms.View), config.SearchBoxView.ToString());
		}
		
		public object SelectedItem { get; private set; }
		
		public virtual object Criterion { get; protected set; }
		
		/// <summary>
		/// The setter keeps the list view and the combo box in step; changing the index also fires
		/// the combo handler, which applies the same view again.
		/// </summary>
		public SearchBoxView DefaultView
		{
			get
			{
				return this.defaultView;
			}
			set
			{
				this.defaultView = value;
				this.lv_Result.View = (System.Windows.Forms.View)Enum.Parse(typeof(System.Windows.Forms.View), this.defaultView.ToString());
				cb_Display.SelectedIndex = (int)DefaultView;
			}
		}
		
		public int SplitterDistance
		{
			get
			{
				return sc_Split.SplitterDistance;
			}
			set
			{
				sc_Split.SplitterDistance = value;
			}
		}
		
		protected CriterionControlCollection Criterions
		{
			get
			{
				return ccc_Criterions;
			}
		}
		
		/// <summary>
		/// Invoke blocks until the UI thread has restored the cursor.
		/// </summary>
		public virtual void EndGuiWait()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { EndGuiWait(); }));
			}
			else
			{
				Cursor = Cursors.Default;
			}
		}
		
		public virtual void StartGuiWait()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { StartGuiWait(); }));
			}
			else
			{
				Cursor = Cursors.WaitCursor;
			}
		}
		
		/// <summary>
		/// Checks run in order and show only the first failing warning: first that no criterion is
		/// activated, then that some value is invalid.
		/// </summary>
		public bool ValidateCriterions()
		{
			if (ccc_Criterions.ActivatedCriterionCount == 0)
			{
				PredifinedMsgBoxes.WarnOnNoCriterionActivated();
				return false;
			}
			
			if (!ccc_Criterions.ValidateCriterions())
			{
				PredifinedMsgBoxes.WarnInvalidValues();
				return false;
			}
			
			return true;
		}
		
		public void WarnOnZeroResult()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { WarnOnZeroResult(); }));
			}
			else
			{
				MessageBoxes.Exclamation(Translator.Translate("The search returned zero result!"));
			}
		}
		
		protected void ActivateProgressBar()
		{
			SetProgressBar(true);
		}
		
		protected void AddListViewColumn(string name, string title)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { AddListViewColumn(name, title); }));
			}
			else
			{
				ColumnHeader header = new ColumnHeader();
				header.Name = name;
				header.Text = title;
				lv_Result.Columns.Add(header);
			}
		}
		
		protected void AddListViewItem(ListViewItem item)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { AddListViewItem(item); }));
			}
			else
			{
				lv_Result.Items.Add(item);
				// Pre-increment, so the label shows 1 after the first row is added.
				tssl_ResultCount.Text = string.Format(ResultCount, ++searchCount);
			}
		}
		
		/// <summary>
		/// The label shows only this batch's size; searchCount is not changed here.
		/// </summary>
		protected void AddListViewItems(List<ListViewItem> items)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { AddListViewItems(items); }));
			}
			else
			{
				IReport report = Benchmark.GetReport();
				// The benchmark times the fill, and its report is read after disposal when it is
				// logged.
				using(Benchmark l_Benchmark = new Benchmark(report))
				{
                    lv_Result.SuspendLayout();
					foreach (ListViewItem listViewItem in items)
					{
						lv_Result.Items.Add(listViewItem);
					}
                    tssl_ResultCount.Text = string.Format(ResultCount, items.Count);
                    lv_Result.ResumeLayout();
				}
				
				Logger.DebugFormat("Fill the result box in {0} sec", report.ElapsedSeconds);
			}
		}
		
		protected void AutoResizeListView()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { AutoResizeListView(); }));
			}
			else
			{
			    
    				// Columns are resized only in Details view. A resize failure is logged and
    				// shown instead of being rethrown.
    				try
    				{
    				    if(lv_Result.View == System.Windows.Forms.View.Details)
    				    {
    					    lv_Result.SuspendLayout();
    					    foreach (ColumnHeader columnHeader in lv_Result.Columns)
    					    {
    						    columnHeader.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
    					    }
                        }
    				}
    				catch (InvalidOperationException l_InvalidOperationException)
    				{
    					string message =  "Impossible to resize the column of the listview";
    					Logger.Error(message, l_InvalidOperationException);
    					MessageBoxes.Error(Translator.Translate(message));
    				}
				finally
				{
					lv_Result.ResumeLayout();
				}
			}
		}
		
		protected void ClearItemsFromListView()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { ClearItemsFromListView(); }));
			}
			else
			{
				searchCount = 0;
				tssl_ResultCount.Text = string.Format(ResultCount, searchCount);
				lv_Result.Items.Clear();
			}
		}
		
		protected void DeactivateProgressBar()
		{
			SetProgressBar(false);
		}
		
		/// <summary>
		/// Returns the group whose header is groupName, creating it on first use. Header and key
		/// are both set to groupName, so the lookup by header and the fetch by key find the same
		/// group. For example, two calls with "A" add one group and return it both times.
		/// </summary>
		protected ListViewGroup GetGroup(string groupName)
		{
			if (lv_Result.InvokeRequired)
			{
				ListViewGroup result = null;
				// The closure captures the result computed on the UI thread.
				lv_Result.Invoke(new Action(delegate { result = GetGroup(groupName); }));
				
				return result;
			}			
			
			bool groupExists = false;
			foreach (ListViewGroup membershipGroup in lv_Result.Groups)
			{
				if (membershipGroup.Header == groupName)
				{
					groupExists = true;
					break;
				}
			}
			
			if (!groupExists)
			{
				ListViewGroup result = new ListViewGroup(groupName, groupName);
				result.Header = groupName;
				lv_Result.Groups.Add(result);
			}
			
			return lv_Result.Groups[groupName];
		}
		
		/// <summary>
		/// Hook called on Load, after focus has moved to the first activated criterion.
		/// </summary>
		protected virtual void LoadProcess()
		{
		}
		
		protected void LogAndDisplayOnSearchError(Exception ex)
		{
			string message = string.Format("An error occured during search: {0}", ex.Message);
			Logger.Error(message, ex);
			MessageBoxes.Error(Translator.Translate("Can't execute the search: {0}", ex.Message));
		}
		
		protected void LogAndDisplayOnSelectError(Exception ex)
		{
			string message = "An error occured during the selection: {0}";
			Logger.Error(string.Format(message, ex.Message), ex);
			MessageBoxes.Error(Translator.Translate(message, ex.Message));
		}
		
		/// <summary>
		/// This and the next two defaults log and throw, so a subclass must override whichever ones
		/// its buttons reach.
		/// </summary>
		protected virtual void OnDeletion()
		{
			string message = "Please implement the method 'OnDeletion' in the child class!";
			Logger.Warn(message);
			throw new NotImplementedException(message);
		}
		
		protected virtual void OnSearch()
		{
			string message = "Please implement the method 'OnSearch' in the child class!";
			Logger.Warn(message);
			throw new NotImplementedException(message);
		}
		
		protected virtual void OnSelection()
		{
			string message = "Please implement the method 'OnSelection' in the child class!";
			Logger.Warn(message);
			throw new NotImplementedException(message);
		}
		
		/// <summary>
		/// The image key is the enum name, e.g. ItemType.Man gives "Man". The default branch is
		/// reached only by values outside the four named members.
		/// </summary>
		protected void SetImage(ItemType itemType, ListViewItem listViewItem)
		{
			
			switch (itemType)
			{
				case ItemType.Woman:
				case ItemType.Man:
				case ItemType.Doctor:
				case ItemType.Drug:
					listViewItem.ImageKey = itemType.ToString();
				break;
				
				default:
					string message = string.Format("The type '{0}' is unknown: impossible to set the image for this item!", itemType);
                    Logger.Warn(message);
                    throw new ArgumentException(message);
			}
		}

		
		/// <summary>
		/// Each control's height plus 10, then 50 more. For example, three controls 30 high give 3
		/// × 40 + 50 = 170.
		/// </summary>
		protected void SetSplitterDistance()
		{
			int i = 0;
			foreach (CriterionControl criterionControl in Criterions)
			{
				i += criterionControl.Height + 10;
			}
			
			SplitterDistance = i + 50;
		}
		
		protected virtual bool ValidateData()
		{
			return true;
		}
		
		void btn_Cancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		void btn_Search_Click(object sender, EventArgs e)
		{
			if (!ValidateData())
			{
				return;
			}
			
			if (!ValidateCriterions())
			{
				return;
			}
			
			OnSearch();
		}

		void btn_Select_Click(object sender, EventArgs e)
		{
			SelectItem();
		}
		
		void cb_Display_SelectedIndexChanged(object sender, EventArgs e)
		{
		    // If the sender is not a combo box, or its item is not a DisplayType, the handler logs
		    // a warning and leaves the view unchanged.
		    ComboBox comboBox = sender as ComboBox;
		    if(comboBox == null)
		    {
				string message = string.Format("Sender type is '{0}' but 'ComboBox' was expected!", sender.GetType().Name);
				Logger.Warn(message);
				return;
		    }
			
			DisplayType displayType = comboBox.SelectedItem as DisplayType;
			if(displayType == null)
			{
				string message = string.Format("Sender type is '{0}' but 'ComboBox' was expected!", sender.GetType().Name);
				Logger.Warn(message);
				return;
			}
			
			lv_Result.View = displayType.View;
		}
		
		/// <summary>
		/// Focuses the first activated criterion in collection order; if none is activated, focus
		/// is left where it is.
		/// </summary>
		void FocusOnFirstActivatedCriterion()
		{
			foreach (ICriterionControl criterionControl in Criterions)
			{
				if(!criterionControl.IsActivated)
				{
					continue;
				}
				
				criterionControl.SelectInput();
				return;
			}
		}
		
		void lv_Result_DoubleClick(object sender, EventArgs e)
		{
			SelectItem();
		}

		/// <summary>
		/// Ctrl+Enter takes the first row whatever is selected, and does nothing on an empty list.
		/// On a modal form, setting DialogResult closes the dialog.
		/// </summary>
		void SearchBox_KeyUp(object sender, KeyEventArgs e)
		{
			if(e.Control && e.KeyCode == Keys.Return)
			{
				if(lv_Result.Items.Count == 0)
				{
					return;
				}
				SelectedItem = lv_Result.Items[0].Tag;
				OnSelection();
				DialogResult = DialogResult.OK;
				
				Logger.InfoFormat("The user has selected a {0} with 'Ctrl+Enter'", SelectedItem.GetType().Name);
			}
		}
		
		void SearchBox_Load(object sender, EventArgs e)
		{
			FocusOnFirstActivatedCriterion();
			LoadProcess();
		}
		
		/// <summary>
		/// Does nothing without a selection. Because MultiSelect is off, SelectedItems[0] is the
		/// only selected row.
		/// </summary>
		void SelectItem()
		{
			if(lv_Result.SelectedItems.Count <= 0)
			{
				return;
			}
			SelectedItem = lv_Result.SelectedItems[0].Tag;
			OnSelection();
			DialogResult = DialogResult.OK;
			Logger.InfoFormat("The user has selected a {0}!", SelectedItem.GetType().Name);
			Close();
		}
		
		void SetProgressBar(bool activate)
		{
			if (InvokeRequired)
			{
				Invoke(new Action(delegate { SetProgressBar(activate); }));
			}
			else
			{
				// Marquee shows open-ended activity; Blocks turns it back off.
				tspb_Progress.Style = activate ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
			}
		}
	}
}
