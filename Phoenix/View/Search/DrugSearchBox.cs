/*
 * Provides the drug search window, with a text criterion on the drug name and a combo criterion on
 * the drug type. Loading is raised at the start of the load process, and SetDrugTypes fills the
 * type combo with DrugType items shown by Title. A search stores the Drug built by GetCriterion in
 * the Criterion property and raises Searching. Fill lists a given set of drugs and turns off the
 * progress bar that the search turned on. Selection raises ItemSelected with the selected Drug.
 */
using System;
using System.Collections.Generic;
using Phoenix.Presenter.Search;
using Phoenix.Presenter.Interfaces.Searcher;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Search.Criterion;
using Phoenix.Model.Search;
using System.Windows.Forms;
using Phoenix.View.Helpers;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Helpers.Winforms;
using Phoenix.Translation;

namespace Phoenix.View.Search
{
    /// <summary>
    /// SearchBox for Drugs
    /// </summary>
    public class DrugSearchBox : SearchBox, IDrugSearchBox
    {
        #region Constructors
        public DrugSearchBox()
        {
            Text = "Search drugs";
            Logger = log4net.LogManager.GetLogger( typeof( DrugSearchBox ) );
            DefaultView = SearchBoxView.Tile;
            
            //-- Modifie les colonnes de la ListView
            AddListViewColumn( "c_Type", TYPE );
            AddListViewColumn( "c_Name", TITLE );


            // Tab indexes follow registration order: name 0, type 1.
            int tabIndexCounter = 0;

            //-- Setup model
            model = new DrugSearcher(this);


            TextCriterion titleCriterion = new TextCriterion();
            // TITLE serves as criterion name, as label text before translation and as a column
            // header, so all three change together.
            titleCriterion.CriterionName = TITLE;
            titleCriterion.Text = Translator.Translate( TITLE );
            titleCriterion.IsActivated = true;
            titleCriterion.TabIndex = tabIndexCounter++;
            titleCriterion.Dock = DockStyle.Fill;
            Criterions.Add( titleCriterion );

            ComboBoxCriterion typeCriterion = new ComboBoxCriterion();
            typeCriterion.CriterionName = TYPE;
            typeCriterion.CriterionText = Translator.Translate( TYPE );
            typeCriterion.IsActivated = false;
            typeCriterion.TabIndex = tabIndexCounter++;
            typeCriterion.Dock = DockStyle.Fill;
            Criterions.Add( typeCriterion );

            SetSplitterDistance();
        }

        
        #endregion constructors

        #region IDrugSearchBox
        
        public event EventHandler<EventArgs<Drug>> ItemSelected;
        
        public event EventHandler Loading;

        public event EventHandler<EventArgs<Drug>> Searching;
        
        public void SetDrugTypes(Phoenix.Model.Bll.Domain.DrugType[] drugTypes)
        {
            // as yields null if the TYPE criterion is not a ComboBoxCriterion, and the next line
            // then throws NullReferenceException.
            ComboBoxCriterion combo = Criterions[TYPE] as ComboBoxCriterion;
            combo.DataSource = drugTypes;
            // The combo shows each DrugType by its Title.
            combo.DisplayMember = "Title";
        }
        #endregion
        
        protected override void LoadProcess()
        {
            // Loading is raised before the base load steps, so its handlers run before them.
            OnLoading();
            base.LoadProcess();
        }
        protected override void OnSearch()
        {
            try
            {
                ActivateProgressBar();

                // The filters travel through the Criterion property; the event argument is a new,
                // empty Drug.
                Criterion = GetCriterion();

                Searching.Raise( this, new EventArgs<Drug>( new Drug() ) );
            }
            catch ( Exception ex )
            {
                LogAndDisplayOnSearchError( ex );
            }
        }
        protected override void OnSelection()
        {
            try
            {
                // A selection that is not a Drug is passed on as null.
                ItemSelected.Raise( this, new EventArgs<Drug>( SelectedItem as Drug ) );
            }
            catch ( Exception ex )
            {
                LogAndDisplayOnSelectError( ex );
            }
        }

        private Drug GetCriterion()
        {
            // Title and type are copied only when their criteria are activated; otherwise the Drug
            // keeps its defaults. Example: name activated with "aspirin" and type off gives Title
            // "aspirin" and the default Type.
            Drug criterion = new Drug();
            if ( Criterions[ TITLE ].IsActivated )
            {
                criterion.Title = Criterions[ TITLE ].Value as string;
            }

            if ( Criterions[ TYPE ].IsActivated )
            {
                // as yields null when the combo value is not a DrugType.
                criterion.Type = Criterions[TYPE].Value as DrugType;
            }

            return criterion;
        }

        public void Fill( System.Collections.Generic.IList<Drug> items )
        {
            try
            {
                // Clears the list first, so each call shows only the given items.
                ClearItemsFromListView();
                List<ListViewItem> viewItems = new List<ListViewItem>();
                
                foreach( Drug item in items )
                {
                    ListViewItem listItem = new ListViewItem( item.Title );
                    // Every drug needs a Type; a null Type throws, and the exception is caught
                    // below.
                    ListViewItem.ListViewSubItem itemType = new ListViewItem.ListViewSubItem( listItem, item.Type.Title);
                    SetImage( ItemType.Drug, listItem);
                    listItem.SubItems.Add( itemType );
                    listItem.Tag = item;
                    viewItems.Add( listItem );
                }

                AddListViewItems( viewItems );
                AutoResizeListView();
                DeactivateProgressBar();
            }
            catch ( Exception ex )
            {
                // Any exception is logged and shown as a warning; the steps after the throw,
                // including DeactivateProgressBar, are not reached.
                Logger.Warn( ex );
                MessageBoxes.Warning( "An error occured while filling the result: " + ex.Message );
            }
        }
        #region Private declarations

        private const string TITLE = "Name";
        private const string TYPE = "Type";
        /// <summary>
        /// Created in the constructor with this box as its view.
        /// </summary>
        private DrugSearcher model;

        #endregion private declarations

        #region Private methods

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DrugSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.ClientSize = new System.Drawing.Size( 496, 593 );
            this.Name = "DrugSearchBox";
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        /// <summary>
        /// Raises Loading with this box as the sender.
        /// </summary>
        private void OnLoading()
        {
            Loading.Raise( this );
        }
        #endregion private methods
    }
}
