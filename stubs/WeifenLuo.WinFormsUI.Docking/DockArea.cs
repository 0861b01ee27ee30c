// Stand-in for the WeifenLuo DockPanelSuite docking library (not served here): one area of a DockPanel (left side or documents).
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Holds the contents docked into one place of the panel. Each content sits borderless in a
    /// host panel of its own; only the selected content's host is visible, under a tab strip.
    /// </summary>
    internal class DockArea : Panel
    {
        private readonly DockPanel owner;
        private readonly DockStrip strip;
        private readonly Panel body;
        private readonly List<DockContent> contents = new List<DockContent>();
        private readonly List<DockContent> activationOrder = new List<DockContent>();
        private readonly Dictionary<DockContent, Panel> hosts = new Dictionary<DockContent, Panel>();
        private DockContent active;

        public DockArea(DockPanel owner, bool isDocumentArea)
        {
            this.owner = owner;
            IsDocumentArea = isDocumentArea;
            body = new Panel();
            body.Dock = DockStyle.Fill;
            strip = new DockStrip(this);
            strip.Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(strip);
            UpdateContents();
        }

        public DockPanel Owner
        {
            get
            {
                return owner;
            }
        }

        public bool IsDocumentArea { get; private set; }

        public DockContent ActiveContent
        {
            get
            {
                return active;
            }
        }

        public bool HasVisibleContent
        {
            get
            {
                return VisibleContents.Count > 0;
            }
        }

        /// <summary>The contents that are not hidden, in the order they were docked.</summary>
        public List<DockContent> VisibleContents
        {
            get
            {
                return contents.FindAll(content => !content.IsHidden);
            }
        }

        public bool Contains(DockContent content)
        {
            return contents.Contains(content);
        }

        public void Add(DockContent content)
        {
            Panel host = new Panel();
            host.Dock = DockStyle.Fill;
            host.Visible = false;
            content.TopLevel = false;
            content.FormBorderStyle = FormBorderStyle.None;
            content.Dock = DockStyle.Fill;
            host.Controls.Add(content);
            body.Controls.Add(host);
            contents.Add(content);
            hosts.Add(content, host);
        }

        public void Remove(DockContent content)
        {
            if (!contents.Contains(content))
            {
                return;
            }
            Panel host = hosts[content];
            if (content.Parent == host)
            {
                host.Controls.Remove(content);
            }
            body.Controls.Remove(host);
            host.Dispose();
            contents.Remove(content);
            activationOrder.Remove(content);
            hosts.Remove(content);
            if (active == content)
            {
                active = null;
            }
            UpdateContents();
        }

        public void Activate(DockContent content)
        {
            activationOrder.Remove(content);
            activationOrder.Add(content);
            active = content;
            UpdateContents();
        }

        /// <summary>
        /// Shows the selected content's host and hides the others. A hidden selected content gives
        /// way to the most recently selected one still shown.
        /// </summary>
        public void UpdateContents()
        {
            if (active == null || active.IsHidden)
            {
                active = null;
                for (int i = activationOrder.Count - 1; i >= 0; i--)
                {
                    if (!activationOrder[i].IsHidden)
                    {
                        active = activationOrder[i];
                        break;
                    }
                }
            }
            foreach (KeyValuePair<DockContent, Panel> pair in hosts)
            {
                pair.Value.Visible = pair.Key == active;
            }
            strip.Visible = active != null;
            strip.Invalidate();
        }
    }
}
