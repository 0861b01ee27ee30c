/*
 * Lets the user edit two search-box appearance settings: the default result view, through a combo
 * box, and the criterion panel height, through a numeric box. The constructor fills the combo with
 * every SearchBoxView value and loads both settings from an AppearanceConfiguration instance.
 * SaveConfiguration copies the edited values back into that instance and commits them, while
 * Rollback defers to the instance's own rollback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Phoenix.Presenter.Search.SearchBox;
using Phoenix.Translation;
using Phoenix.View.Configuration;

namespace Phoenix.View.Frame.Configuration
{
    public class SearchBoxConfigurationControl : UserControl, IConfigurationControl
    {
        #region Fields

        private AppearanceConfiguration searchBoxConfiguration = new AppearanceConfiguration();
        
        /// <summary>
        /// Field initializers run before the constructor body, so these tooltip texts are already
        /// translated when the constructor attaches them.
        /// </summary>
        private string TipDefaultView = Translator.Translate("The default view indicates how the searchbox displays the results in the window.");
        private string TipSplitteDistance = Translator.Translate("The heigth of the criterion panel in the searchbox.");

        #endregion

        #region Designer

        private IContainer components;
        private NumericUpDown nud_SplitteDistance;
        private ComboBox cb_DefaultView;
        private Label lbl_SplitterDistance;
        private Label lbl_DefaultView;
        private ToolTip tt_Tips;
        private GroupBox grb_SearchBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.nud_SplitteDistance = new NumericUpDown();
            this.cb_DefaultView = new ComboBox();
            this.lbl_SplitterDistance = new Label();
            this.lbl_DefaultView = new Label();
            this.tt_Tips = new ToolTip(this.components);
            this.grb_SearchBox = new GroupBox();
            ((ISupportInitialize)(this.nud_SplitteDistance)).BeginInit();
            this.grb_SearchBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // nud_SplitteDistance
            // 
            this.nud_SplitteDistance.Location = new Point(172, 168);
            this.nud_SplitteDistance.Maximum = new decimal(new int[] { 35535, 0, 0, 0 });
            this.nud_SplitteDistance.Name = "nud_SplitteDistance";
            this.nud_SplitteDistance.Size = new Size(202, 20);
            this.nud_SplitteDistance.TabIndex = 0;
            // 
            // cb_DefaultView
            // 
            this.cb_DefaultView.FormattingEnabled = true;
            this.cb_DefaultView.Location = new Point(172, 133);
            this.cb_DefaultView.Name = "cb_DefaultView";
            this.cb_DefaultView.Size = new Size(202, 21);
            this.cb_DefaultView.TabIndex = 2;
            // 
            // lbl_SplitterDistance
            // 
            this.lbl_SplitterDistance.Location = new Point(16, 168);
            this.lbl_SplitterDistance.Name = "lbl_SplitterDistance";
            this.lbl_SplitterDistance.Size = new Size(150, 26);
            this.lbl_SplitterDistance.TabIndex = 3;
            this.lbl_SplitterDistance.Text = "lbl_SplitterDistance";
            this.lbl_SplitterDistance.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_DefaultView
            // 
            this.lbl_DefaultView.Location = new Point(16, 128);
            this.lbl_DefaultView.Name = "lbl_DefaultView";
            this.lbl_DefaultView.Size = new Size(150, 26);
            this.lbl_DefaultView.TabIndex = 4;
            this.lbl_DefaultView.Text = "lbl_DefaultView";
            this.lbl_DefaultView.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // grb_SearchBox
            // 
            this.grb_SearchBox.Controls.Add(this.lbl_DefaultView);
            this.grb_SearchBox.Controls.Add(this.nud_SplitteDistance);
            this.grb_SearchBox.Controls.Add(this.lbl_SplitterDistance);
            this.grb_SearchBox.Controls.Add(this.cb_DefaultView);
            this.grb_SearchBox.Dock = DockStyle.Fill;
            this.grb_SearchBox.Location = new Point(0, 0);
            this.grb_SearchBox.Name = "grb_SearchBox";
            this.grb_SearchBox.Size = new Size(391, 323);
            this.grb_SearchBox.TabIndex = 5;
            this.grb_SearchBox.TabStop = false;
            this.grb_SearchBox.Text = "Search box's appearance";
            // 
            // SearchBoxConfigurationControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grb_SearchBox);
            this.Name = "SearchBoxConfigurationControl";
            this.Size = new Size(391, 323);
            ((ISupportInitialize)(this.nud_SplitteDistance)).EndInit();
            this.grb_SearchBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Construction

        public SearchBoxConfigurationControl()
        {
            InitializeComponent();

            cb_DefaultView.DataSource = Enum.GetValues(typeof(SearchBoxView));
            cb_DefaultView.SelectedItem = searchBoxConfiguration.SearchBoxView;
            // NumericUpDown accepts only values from its Minimum, 0 by default, to the designer's
            // Maximum of 35535. A stored height outside that range makes this assignment throw
            // ArgumentOutOfRangeException.
            nud_SplitteDistance.Value = searchBoxConfiguration.PatientCriterionPanelHeight;
            tt_Tips.SetToolTip(cb_DefaultView, TipDefaultView);
            tt_Tips.SetToolTip(nud_SplitteDistance, TipSplitteDistance);
            // Tooltips go on the labels as well, so hovering either a caption or its input shows
            // the same hint.
            tt_Tips.SetToolTip(lbl_DefaultView, TipDefaultView);
            tt_Tips.SetToolTip(lbl_SplitterDistance, TipSplitteDistance);

            lbl_DefaultView.Text = Translator.Translate("Default view");
            lbl_SplitterDistance.Text = Translator.Translate("Splitter distance");
        }

        #endregion

        #region Property

        public SearchBoxView DefaultView
        {
            get
            {
                // This unboxes SelectedItem, so an item must be selected; with none, the cast
                // fails.
                return (SearchBoxView)cb_DefaultView.SelectedItem;
            }
        }

        public int SplitterDistance
        {
            get { return (int)nud_SplitteDistance.Value; }
        }

        #endregion

        #region Interface Methods

        public void Rollback()
        {
            searchBoxConfiguration.Rollback();
        }

        public void SaveConfiguration()
        {
            // Both values are written into the configuration before CommitChanges, so the commit
            // includes this edit.
            searchBoxConfiguration.PatientCriterionPanelHeight = SplitterDistance;
            searchBoxConfiguration.SearchBoxView = DefaultView;
            searchBoxConfiguration.CommitChanges();
        }

        #endregion
    }
}
