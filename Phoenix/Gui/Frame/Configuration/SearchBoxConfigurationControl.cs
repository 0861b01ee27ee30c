/*
 * Lets the user edit the search box's default result view and its criterion panel height, backed
 * by an AppearanceConfiguration instance. The constructor loads the stored values into a combo box
 * and a numeric box. SaveConfiguration copies the control values back into that configuration and
 * commits them. Rollback passes undo straight to the configuration object.
 */
using System;
using System.Windows.Forms;
using Phoenix.Gui.Configuration;
using Phoenix.Translation;

namespace Phoenix.Gui.Frame.Configuration
{
  public class SearchBoxConfigurationControl : UserControl, IConfigurationControl
  {
    #region Fields

    private NumericUpDown nud_SplitteDistance;
    private ComboBox cb_DefaultView;
    private Label lbl_SplitterDistance;
    private Label lbl_DefaultView;
    private ToolTip tt_Tips;
    private GroupBox grb_SearchBox;
    /// <summary>
    /// The source of the initial control values and the target that SaveConfiguration writes to.
    /// </summary>
    private AppearanceConfiguration searchBoxConfiguration = new AppearanceConfiguration();
    private string TipDefaultView = Translator.Translate("The default view indicates how the searchbox displays the results in the window.");
    private string TipSplitteDistance = Translator.Translate("The heigth of the criterion panel in the searchbox.");
    private System.ComponentModel.IContainer components = null;

    #endregion

    public SearchBoxConfigurationControl()
    {
      InitializeComponent();

      // The item list must be bound before SelectedItem is set, because a selection can only match
      // an item already in the list.
      cb_DefaultView.DataSource = Enum.GetValues(typeof(Phoenix.View.Search.SearchBox.SearchBoxView));
      cb_DefaultView.SelectedItem = searchBoxConfiguration.SearchBoxView;
      // The stored height must lie between the control's Minimum and the Maximum set in
      // InitializeComponent, or NumericUpDown throws on this assignment.
      nud_SplitteDistance.Value = searchBoxConfiguration.PatientCriterionPanelHeight;
  
      // Each tip goes on both the input and its label, so hovering over either shows the same
      // text.
      tt_Tips.SetToolTip(cb_DefaultView, TipDefaultView);
      tt_Tips.SetToolTip(nud_SplitteDistance, TipSplitteDistance);
      tt_Tips.SetToolTip(lbl_DefaultView, TipDefaultView);
      tt_Tips.SetToolTip(lbl_SplitterDistance, TipSplitteDistance);

      lbl_DefaultView.Text = Translator.Translate("Default view");
      lbl_SplitterDistance.Text = Translator.Translate("Splitter distance");
    }

    #region Properties

    public Phoenix.View.Search.SearchBox.SearchBoxView DefaultView
    {
      // SelectedItem holds a boxed value taken from the enum list bound in the constructor, so it
      // unboxes directly to the enum type.
      get { return (Phoenix.View.Search.SearchBox.SearchBoxView)cb_DefaultView.SelectedItem; }
    }

    public int SplitterDistance
    {
      get { return (int)nud_SplitteDistance.Value; }
    }
    #endregion


    #region Public methods

    public void Rollback()
    {
      searchBoxConfiguration.Rollback();
    }

    public void SaveConfiguration()
    {
      searchBoxConfiguration.PatientCriterionPanelHeight = SplitterDistance;
      searchBoxConfiguration.SearchBoxView = DefaultView;

      // CommitChanges runs only after both values have been copied in, so it receives the edited
      // values rather than the ones loaded at construction.
      searchBoxConfiguration.CommitChanges();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.nud_SplitteDistance = new System.Windows.Forms.NumericUpDown();
      this.cb_DefaultView = new System.Windows.Forms.ComboBox();
      this.lbl_SplitterDistance = new System.Windows.Forms.Label();
      this.lbl_DefaultView = new System.Windows.Forms.Label();
      this.tt_Tips = new System.Windows.Forms.ToolTip(this.components);
      this.grb_SearchBox = new System.Windows.Forms.GroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.nud_SplitteDistance)).BeginInit();
      this.grb_SearchBox.SuspendLayout();
      this.SuspendLayout();
      // nud_SplitteDistance
      this.nud_SplitteDistance.Location = new System.Drawing.Point(172, 168);
      this.nud_SplitteDistance.Maximum = new decimal(new int[] { 35535, 0, 0, 0 });
      this.nud_SplitteDistance.Name = "nud_SplitteDistance";
      this.nud_SplitteDistance.Size = new System.Drawing.Size(202, 20);
      this.nud_SplitteDistance.TabIndex = 0;
      // cb_DefaultView
      this.cb_DefaultView.FormattingEnabled = true;
      this.cb_DefaultView.Location = new System.Drawing.Point(172, 133);
      this.cb_DefaultView.Name = "cb_DefaultView";
      this.cb_DefaultView.Size = new System.Drawing.Size(202, 21);
      this.cb_DefaultView.TabIndex = 2;
      // lbl_SplitterDistance
      this.lbl_SplitterDistance.Location = new System.Drawing.Point(16, 168);
      this.lbl_SplitterDistance.Name = "lbl_SplitterDistance";
      this.lbl_SplitterDistance.Size = new System.Drawing.Size(150, 26);
      this.lbl_SplitterDistance.TabIndex = 3;
      this.lbl_SplitterDistance.Text = "lbl_SplitterDistance";
      this.lbl_SplitterDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // lbl_DefaultView
      this.lbl_DefaultView.Location = new System.Drawing.Point(16, 128);
      this.lbl_DefaultView.Name = "lbl_DefaultView";
      this.lbl_DefaultView.Size = new System.Drawing.Size(150, 26);
      this.lbl_DefaultView.TabIndex = 4;
      this.lbl_DefaultView.Text = "lbl_DefaultView";
      this.lbl_DefaultView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // grb_SearchBox
      this.grb_SearchBox.Controls.Add(this.lbl_DefaultView);
      this.grb_SearchBox.Controls.Add(this.nud_SplitteDistance);
      this.grb_SearchBox.Controls.Add(this.lbl_SplitterDistance);
      this.grb_SearchBox.Controls.Add(this.cb_DefaultView);
      this.grb_SearchBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grb_SearchBox.Location = new System.Drawing.Point(0, 0);
      this.grb_SearchBox.Name = "grb_SearchBox";
      this.grb_SearchBox.Size = new System.Drawing.Size(391, 323);
      this.grb_SearchBox.TabIndex = 5;
      this.grb_SearchBox.TabStop = false;
      this.grb_SearchBox.Text = "Search box's appearance";
      // SearchBoxConfigurationControl
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grb_SearchBox);
      this.Name = "SearchBoxConfigurationControl";
      this.Size = new System.Drawing.Size(391, 323);
      ((System.ComponentModel.ISupportInitialize)(this.nud_SplitteDistance)).EndInit();
      this.grb_SearchBox.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
