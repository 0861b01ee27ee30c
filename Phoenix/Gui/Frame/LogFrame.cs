/*
 * Shows program trace output in a text box, with buttons to clear it, copy it to the clipboard or
 * open the log directory. The constructor adds a TextBoxTraceListener bound to the text box to the
 * process-wide Trace.Listeners collection. Output written through Trace after construction then
 * appears in this window.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Phoenix.Helpers.Winforms;
using log4net;
using Phoenix.View;

namespace Phoenix.Gui.Frame
{
  /// <summary>
  /// Displays the content of the program logs.
  /// </summary>
  public class LogFrame : Phoenix.Helpers.Winforms.TranslateableForm
  {
    // Key elements
    private TextBox tb_Log;
    private TableLayoutPanel tlp_General;
    private Button btn_Clear;
    private Button btn_Copy;
    private Button btn_OpenDir;
    private System.ComponentModel.IContainer components = null;

    // Variables    
    private TextBoxTraceListener listener;
    private ILog logger;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// The log box spans all four columns of the stretching lower row, while the buttons sit in the
    /// fixed 30-pixel top row.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(Phoenix.Gui.Frame.LogFrame));
      this.tb_Log = new System.Windows.Forms.TextBox();
      this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
      this.btn_Copy = new System.Windows.Forms.Button();
      this.btn_Clear = new System.Windows.Forms.Button();
      this.btn_OpenDir = new System.Windows.Forms.Button();
      this.tlp_General.SuspendLayout();
      this.SuspendLayout();
      // tb_Log
      this.tlp_General.SetColumnSpan(this.tb_Log, 4);
      this.tb_Log.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tb_Log.Location = new System.Drawing.Point(3, 33);
      this.tb_Log.Multiline = true;
      this.tb_Log.Name = "tb_Log";
      this.tb_Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.tb_Log.Size = new System.Drawing.Size(620, 139);
      this.tb_Log.TabIndex = 1;
      // tlp_General
      this.tlp_General.ColumnCount = 4;
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp_General.Controls.Add(this.tb_Log, 0, 1);
      this.tlp_General.Controls.Add(this.btn_Copy, 0, 0);
      this.tlp_General.Controls.Add(this.btn_Clear, 2, 0);
      this.tlp_General.Controls.Add(this.btn_OpenDir, 1, 0);
      this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlp_General.Location = new System.Drawing.Point(0, 0);
      this.tlp_General.Name = "tlp_General";
      this.tlp_General.RowCount = 2;
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp_General.Size = new System.Drawing.Size(626, 175);
      this.tlp_General.TabIndex = 2;
      // btn_Copy
      this.btn_Copy.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btn_Copy.Location = new System.Drawing.Point(3, 3);
      this.btn_Copy.Name = "btn_Copy";
      this.btn_Copy.Size = new System.Drawing.Size(120, 24);
      this.btn_Copy.TabIndex = 3;
      this.btn_Copy.Text = "Copy in to clipboard";
      this.btn_Copy.UseVisualStyleBackColor = true;
      this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
      // btn_Clear
      this.btn_Clear.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btn_Clear.Location = new System.Drawing.Point(255, 3);
      this.btn_Clear.Name = "btn_Clear";
      this.btn_Clear.Size = new System.Drawing.Size(72, 24);
      this.btn_Clear.TabIndex = 2;
      this.btn_Clear.Text = "Clear";
      this.btn_Clear.UseVisualStyleBackColor = true;
      this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
      // btn_OpenDir
      this.btn_OpenDir.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btn_OpenDir.Location = new System.Drawing.Point(129, 3);
      this.btn_OpenDir.Name = "btn_OpenDir";
      this.btn_OpenDir.Size = new System.Drawing.Size(120, 24);
      this.btn_OpenDir.TabIndex = 4;
      this.btn_OpenDir.Text = "Open log directory";
      this.btn_OpenDir.UseVisualStyleBackColor = true;
      this.btn_OpenDir.Click += new System.EventHandler(this.btn_OpenDir_Click);
      // LogFrame
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(626, 175);
      this.Controls.Add(this.tlp_General);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "LogFrame";
      this.Text = "Logs";
      this.Load += new System.EventHandler(this.LogFrame_Load);
      this.tlp_General.ResumeLayout(false);
      this.tlp_General.PerformLayout();
      this.ResumeLayout(false);

    }

    public LogFrame()
    {
      InitializeComponent();
      // Called after InitializeComponent, so the texts set by the designer are in place when the
      // form is translated.
      TranslateForm();

      listener = new TextBoxTraceListener(tb_Log);
      Trace.Listeners.Add(listener);
      logger = LogManager.GetLogger(typeof(LogFrame));
      logger.Debug("Log frame is ready to listen!");
    }

    #region Event handling

    private void btn_Clear_Click(object sender, EventArgs e)
    {
      tb_Log.Text = string.Empty;
    }

    private void btn_Copy_Click(object sender, EventArgs e)
    {
      // Clipboard.SetText throws on a null or empty string, so an empty log leaves the clipboard
      // untouched.
      if (!string.IsNullOrEmpty(tb_Log.Text))
        Clipboard.SetText(tb_Log.Text);
    }

    private void btn_OpenDir_Click(object sender, EventArgs e)
    {
      GuiManager.OpenLogDirectory();
    }

    private void LogFrame_Load(object sender, EventArgs e)
    {

    }
    #endregion
  }
}
