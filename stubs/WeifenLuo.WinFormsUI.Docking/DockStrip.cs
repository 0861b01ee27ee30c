// Stand-in for the WeifenLuo DockPanelSuite docking library (not served here): the tab strip above a DockPanel area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// One tab per shown content of its area, drawn with the panel's skin, and a close button for
    /// the selected content. Clicking a tab selects its content.
    /// </summary>
    internal class DockStrip : Control
    {
        /// <summary>
        /// Paints and handles clicks for the tab strip above one DockArea. TabBounds lays out a tab
        /// for each visible content from x = 2, each as wide as its text plus 16 pixels (at most
        /// 200), narrowing the last one to the space left before the square close button at the
        /// right and stopping once none is left; a lone side content spans the whole strip. OnPaint
        /// fills the strip and tabs from the owner's skin, using defaults where skin parts are
        /// null, and bolds the selected tab. A left click on the close button hides the active
        /// content if HideOnClose is set and closes it otherwise; a click on a tab activates it.
        /// </summary>
        private const int TabPadding = 16;
        private const int MaximumTabWidth = 200;
        private readonly DockArea area;

        public DockStrip(DockArea area)
        {
            this.area = area;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Height = Font.Height + 10;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Height = Font.Height + 10;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            DockPaneStripGradient colors = StripColors();
            Fill(e.Graphics, ClientRectangle, colors.DockStripGradient);
            foreach (KeyValuePair<DockContent, Rectangle> tab in TabBounds())
            {
                bool selected = tab.Key == area.ActiveContent;
                TabGradient tabColors = selected ? ActiveTabColors(colors) : colors.InactiveTabGradient;
                Fill(e.Graphics, tab.Value, tabColors);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.Value.X, tab.Value.Y, tab.Value.Width - 1, tab.Value.Height - 1);
                Color textColor = tabColors != null ? tabColors.TextColor : SystemColors.ControlText;
                Font font = selected ? new Font(Font, FontStyle.Bold) : Font;
                TextRenderer.DrawText(e.Graphics, tab.Key.TabText, font, tab.Value, textColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                if (selected)
                {
                    font.Dispose();
                }
            }
            Rectangle close = CloseButtonBounds();
            int inset = close.Height / 3;
            using (Pen pen = new Pen(SystemColors.ControlText, 2))
            {
                e.Graphics.DrawLine(pen, close.Left + inset, close.Top + inset, close.Right - inset, close.Bottom - inset);
                e.Graphics.DrawLine(pen, close.Left + inset, close.Bottom - inset, close.Right - inset, close.Top + inset);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            DockContent active = area.ActiveContent;
            if (active != null && CloseButtonBounds().Contains(e.Location))
            {
                if (active.HideOnClose)
                {
                    active.Hide();
                }
                else
                {
                    active.Close();
                }
                return;
            }
            foreach (KeyValuePair<DockContent, Rectangle> tab in TabBounds())
            {
                if (tab.Value.Contains(e.Location))
                {
                    area.Activate(tab.Key);
                    return;
                }
            }
        }

        private DockPaneStripGradient StripColors()
        {
            DockPaneStripSkin skin = area.Owner.Skin.DockPaneStripSkin ?? new DockPaneStripSkin();
            DockPaneStripGradient colors = area.IsDocumentArea ? skin.DocumentGradient : skin.ToolWindowGradient;
            return colors ?? new DockPaneStripGradient();
        }

        private static TabGradient ActiveTabColors(DockPaneStripGradient colors)
        {
            DockPaneStripToolWindowGradient toolWindow = colors as DockPaneStripToolWindowGradient;
            return toolWindow != null ? toolWindow.ActiveCaptionGradient : colors.ActiveTabGradient;
        }

        private static void Fill(Graphics graphics, Rectangle bounds, DockPanelGradient gradient)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            if (gradient == null)
            {
                graphics.FillRectangle(SystemBrushes.Control, bounds);
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, gradient.StartColor, gradient.EndColor, gradient.LinearGradientMode))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }

        private Rectangle CloseButtonBounds()
        {
            return new Rectangle(Width - Height, 0, Height, Height);
        }

        private List<KeyValuePair<DockContent, Rectangle>> TabBounds()
        {
            List<KeyValuePair<DockContent, Rectangle>> tabs = new List<KeyValuePair<DockContent, Rectangle>>();
            int x = 2;
            int right = CloseButtonBounds().Left - 2;
            List<DockContent> shown = area.VisibleContents;
            foreach (DockContent content in shown)
            {
                int width;
                if (!area.IsDocumentArea && shown.Count == 1)
                {
                    // A single side content gets the whole strip as its caption.
                    width = right - x;
                }
                else
                {
                    width = Math.Min(TextRenderer.MeasureText(content.TabText, Font).Width + TabPadding, MaximumTabWidth);
                }
                width = Math.Min(width, right - x);
                if (width <= 0)
                {
                    break;
                }
                tabs.Add(new KeyValuePair<DockContent, Rectangle>(content, new Rectangle(x, 2, width, Height - 2)));
                x += width + 1;
            }
            return tabs;
        }
    }
}
