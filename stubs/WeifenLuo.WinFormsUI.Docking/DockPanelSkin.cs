// Stand-in for the WeifenLuo DockPanelSuite docking library (not served here): the skin classes the designer code sets.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Colours of the whole dock panel. The tab strips read DockPaneStripSkin;
    /// AutoHideStripSkin is only kept, as this stand-in has no auto-hide strips.
    /// </summary>
    public class DockPanelSkin
    {
        public DockPanelSkin()
        {
            AutoHideStripSkin = new AutoHideStripSkin();
            DockPaneStripSkin = new DockPaneStripSkin();
        }

        public AutoHideStripSkin AutoHideStripSkin { get; set; }

        public DockPaneStripSkin DockPaneStripSkin { get; set; }
    }

    public class AutoHideStripSkin
    {
        public AutoHideStripSkin()
        {
            DockStripGradient = new DockPanelGradient();
            TabGradient = new TabGradient();
        }

        public DockPanelGradient DockStripGradient { get; set; }

        public TabGradient TabGradient { get; set; }
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripSkin()
        {
            DocumentGradient = new DockPaneStripGradient();
            ToolWindowGradient = new DockPaneStripToolWindowGradient();
        }

        /// <summary>Colours of the document tab strip.</summary>
        public DockPaneStripGradient DocumentGradient { get; set; }

        /// <summary>Colours of the strip above side-docked contents.</summary>
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; }
    }

    public class DockPaneStripGradient
    {
        public DockPaneStripGradient()
        {
            DockStripGradient = new DockPanelGradient();
            ActiveTabGradient = new TabGradient();
            ActiveTabGradient.StartColor = SystemColors.ControlLightLight;
            ActiveTabGradient.EndColor = SystemColors.ControlLightLight;
            InactiveTabGradient = new TabGradient();
        }

        public DockPanelGradient DockStripGradient { get; set; }

        public TabGradient ActiveTabGradient { get; set; }

        public TabGradient InactiveTabGradient { get; set; }
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public DockPaneStripToolWindowGradient()
        {
            ActiveCaptionGradient = new TabGradient();
            ActiveCaptionGradient.StartColor = SystemColors.GradientActiveCaption;
            ActiveCaptionGradient.EndColor = SystemColors.ActiveCaption;
            ActiveCaptionGradient.TextColor = SystemColors.ActiveCaptionText;
            InactiveCaptionGradient = new TabGradient();
        }

        public TabGradient ActiveCaptionGradient { get; set; }

        public TabGradient InactiveCaptionGradient { get; set; }
    }

    /// <summary>A background filled from StartColor to EndColor.</summary>
    public class DockPanelGradient
    {
        public DockPanelGradient()
        {
            StartColor = SystemColors.Control;
            EndColor = SystemColors.Control;
            LinearGradientMode = LinearGradientMode.Horizontal;
        }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        public LinearGradientMode LinearGradientMode { get; set; }
    }

    /// <summary>A tab background with the colour of its text.</summary>
    public class TabGradient : DockPanelGradient
    {
        public TabGradient()
        {
            TextColor = SystemColors.ControlText;
        }

        public Color TextColor { get; set; }
    }
}
