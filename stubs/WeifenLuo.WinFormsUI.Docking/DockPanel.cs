// Stand-in for the WeifenLuo DockPanelSuite docking library (not served here): the container that lays out docked contents.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Lays out docked contents: those docked left in an area at the left side, DockLeftPortion
    /// wide, with a splitter; documents fill the rest. Each area shows one content at a time and a
    /// tab strip to switch between its contents.
    /// </summary>
    public class DockPanel : Control
    {
        private readonly DockArea leftArea;
        private readonly Splitter splitter;
        private readonly DockArea documentArea;
        private double dockLeftPortion = 0.25;
        private Color dockBackColor = SystemColors.AppWorkspace;
        private DockPanelSkin skin = new DockPanelSkin();

        public DockPanel()
        {
            documentArea = new DockArea(this, true);
            documentArea.Dock = DockStyle.Fill;
            splitter = new Splitter();
            splitter.Dock = DockStyle.Left;
            splitter.Width = 4;
            splitter.SplitterMoved += Splitter_SplitterMoved;
            leftArea = new DockArea(this, false);
            leftArea.Dock = DockStyle.Left;
            // Docking runs from the last control added to the first, so the left area goes
            // against the edge, then the splitter, and the documents fill what is left.
            Controls.Add(documentArea);
            Controls.Add(splitter);
            Controls.Add(leftArea);
            ApplyDockBackColor();
            UpdateLeftArea();
        }

        /// <summary>Kept for the designer code; this stand-in has no auto-hide contents.</summary>
        public DockContent ActiveAutoHideContent { get; set; }

        /// <summary>The colour behind the documents, seen when none is shown.</summary>
        public Color DockBackColor
        {
            get
            {
                return dockBackColor;
            }
            set
            {
                dockBackColor = value;
                ApplyDockBackColor();
            }
        }

        /// <summary>Width of the left area: pixels when greater than 1, else a fraction of the panel's width.</summary>
        public double DockLeftPortion
        {
            get
            {
                return dockLeftPortion;
            }
            set
            {
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                dockLeftPortion = value;
                UpdateLeftArea();
            }
        }

        public DockPanelSkin Skin
        {
            get
            {
                return skin;
            }
            set
            {
                skin = value ?? new DockPanelSkin();
                leftArea.Invalidate(true);
                documentArea.Invalidate(true);
            }
        }

        internal static DockState ResolveState(DockState hint)
        {
            if (hint == DockState.DockLeft || hint == DockState.DockLeftAutoHide)
            {
                return DockState.DockLeft;
            }
            return DockState.Document;
        }

        internal void AddContent(DockContent content)
        {
            DockArea area = content.DockedState == DockState.DockLeft ? leftArea : documentArea;
            area.Add(content);
            content.Disposed += Content_Disposed;
        }

        internal void RemoveContent(DockContent content)
        {
            content.Disposed -= Content_Disposed;
            leftArea.Remove(content);
            documentArea.Remove(content);
            content.Undock();
            UpdateLeftArea();
        }

        internal void ActivateContent(DockContent content)
        {
            AreaOf(content).Activate(content);
            UpdateLeftArea();
        }

        /// <summary>Called when a content's state or text changed.</summary>
        internal void RefreshContent(DockContent content)
        {
            AreaOf(content).UpdateContents();
            UpdateLeftArea();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLeftArea();
        }

        private DockArea AreaOf(DockContent content)
        {
            return leftArea.Contains(content) ? leftArea : documentArea;
        }

        private void UpdateLeftArea()
        {
            bool shown = leftArea.HasVisibleContent;
            leftArea.Visible = shown;
            splitter.Visible = shown;
            if (!shown)
            {
                return;
            }
            int width = dockLeftPortion > 1 ? (int)dockLeftPortion : (int)(ClientSize.Width * dockLeftPortion);
            int maximum = Math.Max(ClientSize.Width - splitter.Width - 20, 20);
            leftArea.Width = Math.Max(20, Math.Min(width, maximum));
        }

        private void ApplyDockBackColor()
        {
            BackColor = dockBackColor;
            documentArea.BackColor = dockBackColor;
        }

        private void Splitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The portion keeps its unit: pixels stay pixels, a fraction stays a fraction.
            if (dockLeftPortion > 1 || ClientSize.Width <= 0)
            {
                dockLeftPortion = leftArea.Width;
            }
            else
            {
                dockLeftPortion = (double)leftArea.Width / ClientSize.Width;
            }
        }

        private void Content_Disposed(object sender, EventArgs e)
        {
            RemoveContent((DockContent)sender);
        }
    }
}
