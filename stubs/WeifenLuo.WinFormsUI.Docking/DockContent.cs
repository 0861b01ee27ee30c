// Stand-in for the WeifenLuo DockPanelSuite docking library (not served here): a Form that can be docked into a DockPanel.
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// A form that Show(DockPanel) docks into a panel as a child control. Until then it is an
    /// ordinary form and can be shown with Show() or ShowDialog(). Once docked, Show() and Hide()
    /// (or setting Visible) bring it back to where it was docked or hide it there.
    /// </summary>
    public class DockContent : Form
    {
        private DockPanel dockPanel;
        private DockState dockState = DockState.Unknown;
        private DockState dockedState = DockState.Unknown;
        private DockState showHint = DockState.Unknown;
        private string tabText;

        public event EventHandler DockStateChanged;

        /// <summary>The state Show(DockPanel) docks into the first time.</summary>
        public DockState ShowHint
        {
            get
            {
                return showHint;
            }
            set
            {
                showHint = value;
            }
        }

        /// <summary>Where the content is now: Unknown until docked, Hidden while hidden in its panel.</summary>
        public DockState DockState
        {
            get
            {
                return dockState;
            }
        }

        /// <summary>The panel the content is docked into, or null.</summary>
        public DockPanel DockPanel
        {
            get
            {
                return dockPanel;
            }
        }

        public bool IsHidden
        {
            get
            {
                return dockState == DockState.Hidden;
            }
        }

        /// <summary>When true, the close button of the panel's tab strip hides the content instead of closing it.</summary>
        public bool HideOnClose { get; set; }

        /// <summary>The text of the content's tab; the form's Text when not set.</summary>
        public string TabText
        {
            get
            {
                return string.IsNullOrEmpty(tabText) ? Text : tabText;
            }
            set
            {
                tabText = value;
                if (dockPanel != null)
                {
                    dockPanel.RefreshContent(this);
                }
            }
        }

        internal DockState DockedState
        {
            get
            {
                return dockedState;
            }
        }

        /// <summary>
        /// Docks the content into the panel (by ShowHint the first time, afterwards where it was
        /// docked), shows it and makes it the selected content of its area.
        /// </summary>
        public void Show(DockPanel dockPanel)
        {
            if (dockPanel == null)
            {
                throw new ArgumentNullException("dockPanel");
            }
            if (this.dockPanel != dockPanel)
            {
                if (this.dockPanel != null)
                {
                    this.dockPanel.RemoveContent(this);
                }
                this.dockPanel = dockPanel;
                dockedState = DockPanel.ResolveState(showHint);
                dockPanel.AddContent(this);
            }
            ChangeDockState(dockedState);
            base.Visible = true;
            dockPanel.ActivateContent(this);
        }

        protected virtual void OnDockStateChanged(EventArgs e)
        {
            EventHandler handler = DockStateChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Show(), Hide() and Visible all end here, so a docked content follows them whichever
        /// way they are called.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (dockPanel == null || IsDisposed || Disposing)
            {
                return;
            }
            if (value && dockState == DockState.Hidden)
            {
                ChangeDockState(dockedState);
                dockPanel.ActivateContent(this);
            }
            else if (!value && dockState != DockState.Hidden)
            {
                ChangeDockState(DockState.Hidden);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (dockPanel != null)
            {
                dockPanel.RefreshContent(this);
            }
        }

        /// <summary>Called by the panel when the content leaves it (closed or moved to another panel).</summary>
        internal void Undock()
        {
            dockPanel = null;
            dockState = DockState.Unknown;
            dockedState = DockState.Unknown;
        }

        private void ChangeDockState(DockState state)
        {
            if (dockState == state)
            {
                return;
            }
            dockState = state;
            dockPanel.RefreshContent(this);
            OnDockStateChanged(EventArgs.Empty);
        }
    }
}
