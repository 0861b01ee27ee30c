/*
 * Exposes each menu shortcut as a Keys property that reads and writes an int in
 * Properties.Settings.Default, so an edit takes effect in the in-memory settings at once. Load
 * re-assigns the stored values and then calls SaveState, which copies the current values into a
 * Memento held in State. Rollback writes that snapshot back through the same setters and so undoes
 * edits made since the last snapshot. CommitChanges saves the settings and reloads them. The
 * expected order is Load, then edits, then either CommitChanges or Rollback.
 */
using System.ComponentModel;
using System.Windows.Forms;
using SWF = System.Windows.Forms;

namespace Phoenix.Gui.Configuration
{
  /// <summary>
  /// Holds and manages the shortcut configuration for Phoenix.
  /// </summary>
  public sealed class ShortcutConfiguration : IConfigurationMemento
  {
    #region Members
      
    /// <summary>
    /// Snapshot taken by SaveState; it is null until Load or SaveState has run, so Rollback must
    /// not be called before one of them.
    /// </summary>
    private Memento State { get; set; }
    
    #endregion

    #region File

    /// <summary>
    /// Category and DisplayName let a property browser group and label this shortcut. The Keys
    /// value is stored as its int, so modifier flags survive the round trip: Control | Q is 0x20000
    /// + 0x51 = 131153.
    /// </summary>
    [DisplayName("Configuration")]
    [Category("File")]
    public SWF.Keys File_Configuration
    {
      get => (SWF.Keys)Properties.Settings.Default.Shortcut_File_Configuration;
      set => Properties.Settings.Default.Shortcut_File_Configuration = (int)value;
    }

    [DisplayName("Quit")] 
    [Category("File")]
    public SWF.Keys File_Quit
    {
      get => (SWF.Keys)Properties.Settings.Default.Shortcut_File_Quit;
      set => Properties.Settings.Default.Shortcut_File_Quit = (int)value;
    }

    #endregion

    #region View

    [DisplayName("View Log")]
    [Category("View")]
    public SWF.Keys View_Log
    {
      get => (SWF.Keys)Properties.Settings.Default.Shortcut_View_Log;
      set => Properties.Settings.Default.Shortcut_View_Log = (int)value;
    }

    [DisplayName("View Navigation Menu")]
    [Category("View")]
    public SWF.Keys View_NavigationMenu
    {
      get => (SWF.Keys)Properties.Settings.Default.Shortcut_View_NavigationMenu;
      set => Properties.Settings.Default.Shortcut_View_NavigationMenu = (int)value;
    }

    #endregion

    #region Session

    [DisplayName("Close Session")]
    [Category("Session")]
    public Keys Session_CloseSession
    {
      get => (Keys) Properties.Settings.Default.Shortcut_Session_CloseSession;
      set => Properties.Settings.Default.Shortcut_Session_CloseSession = (int) value;
    }

    [DisplayName("Delete Patient")]
    [Category("Session")]
    public SWF.Keys Session_DeletePatient
    {
      get => (SWF.Keys)Properties.Settings.Default.Shortcut_Session_DeletePatient;
      set => Properties.Settings.Default.Shortcut_Session_DeletePatient = (int)value;
    }

    [DisplayName("Insert Patient")]
    [Category("Session")]
    public Keys Session_InsertPatient
    {
      // Backed by Shortcut_InsertPatient, which lacks the Session_ prefix the other session
      // settings use; Load also reads that setting directly, so renaming it means changing both
      // places.
      get => (Keys) Properties.Settings.Default.Shortcut_InsertPatient;
      set => Properties.Settings.Default.Shortcut_InsertPatient = (int) value;
    }

    [DisplayName("Open Session")]
    [Category("Session")]
    public Keys Session_OpenSession
    {
      get => (Keys) Properties.Settings.Default.Shortcut_Session_OpenSession;
      set => Properties.Settings.Default.Shortcut_Session_OpenSession = (int) value;
    }

    [DisplayName("Quick Insert Patient")]
    [Category("Session")]
    public Keys Session_QuickInsertPatient
    {
      get => (Keys) Properties.Settings.Default.Shortcut_Session_QuickInsertPatient;
      set => Properties.Settings.Default.Shortcut_Session_QuickInsertPatient = (int) value;
    }

    #endregion

    #region Help

    [DisplayName("Help About Menu")]
    [Category("Help")]
    public SWF.Keys Help_Help
    {
      get => (SWF.Keys)Properties.Settings.Default.Shortcut_Help_Help;
      set => Properties.Settings.Default.Shortcut_Help_Help = (int)value;
    }

    #endregion

    #region IConfigurationMemento
    
    public void CommitChanges()
    {
      // Save writes the in-memory values out and Reload re-reads them. No new snapshot is taken
      // here, so a later Rollback returns to the values of the last SaveState, not to the
      // committed ones.
      Properties.Settings.Default.Save();
      Properties.Settings.Default.Reload();
    }

    public void Load()
    {
      Properties.Settings s = Properties.Settings.Default;

      // Each assignment writes a setting's own value back into it, so the settings stay unchanged;
      // the lasting effect of Load is the SaveState call at its end.
      File_Configuration = (Keys)s.Shortcut_File_Configuration;
      File_Quit = (Keys)s.Shortcut_File_Quit;

      Session_CloseSession = (Keys)s.Shortcut_Session_CloseSession;
      Session_DeletePatient = (Keys)s.Shortcut_Session_DeletePatient;
      Session_InsertPatient = (Keys)s.Shortcut_InsertPatient;
      Session_OpenSession = (Keys)s.Shortcut_Session_OpenSession;
      Session_QuickInsertPatient = (Keys) s.Shortcut_Session_QuickInsertPatient;
      
      View_Log = (Keys)s.Shortcut_View_Log;
      View_NavigationMenu = (Keys)s.Shortcut_View_NavigationMenu;

      this.SaveState();
    }

    public void Rollback()
    {
      // Assigning through the setters puts the restored values into Properties.Settings.Default
      // immediately, but they are saved only by a later CommitChanges.
      File_Configuration = State.File_Configuration;
      File_Quit = State.File_Quit;
      View_NavigationMenu = State.View_NavigationMenu;
      Session_CloseSession = State.Session_CloseSession;
      Session_OpenSession = State.Session_OpenSession;
      Session_QuickInsertPatient = State.Session_QuickInsertPatient;
      Session_InsertPatient = State.Session_InsertPatient;
      View_Log = State.View_Log;
      Session_DeletePatient = State.Session_DeletePatient;
      Help_Help = State.Help_Help;
    }

    public void SaveState()
    {
      // A fresh Memento replaces State rather than updating it, and because Keys is an enum the
      // copied values are unaffected by later edits.
      var m = new Memento();
      m.File_Configuration = File_Configuration;
      m.File_Quit = File_Quit;
      m.View_NavigationMenu = View_NavigationMenu;
      m.Session_CloseSession = Session_CloseSession;
      m.Session_OpenSession = Session_OpenSession;
      m.Session_QuickInsertPatient = Session_QuickInsertPatient;
      m.Session_InsertPatient = Session_InsertPatient;
      m.View_Log = View_Log;
      m.Session_DeletePatient = Session_DeletePatient;
      m.Help_Help = Help_Help;
      State = m;
    }
    #endregion

    public ShortcutConfiguration()
    {

    }

    /// <summary>
    /// Holds one Keys value per shortcut property; SaveState fills it and Rollback reads it.
    /// </summary>
    internal class Memento
    {
      public Keys File_Configuration { get; set; }
      public Keys File_Quit { get; set; }
      public Keys Session_CloseSession { get; set; }
      public Keys Session_InsertPatient { get; set; }
      public Keys Session_OpenSession { get; set; }
      public Keys Session_QuickInsertPatient { get; set; }
      public Keys View_NavigationMenu { get; set; }
      public Keys View_Log { get; set; }
      public Keys Session_DeletePatient { get; set; }
      public Keys Help_Help { get; set; }
    }
  }
}
