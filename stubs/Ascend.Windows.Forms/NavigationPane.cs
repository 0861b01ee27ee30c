// Stand-in for the Ascend.NET Windows Forms controls (not served here): an Outlook-style navigation pane.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Ascend.Windows.Forms
{
    /// <summary>
    /// A stack of pages: a caption with the selected page's text at the top, the selected page's
    /// controls below it, and one button per page at the bottom. Pages that get no button (past
    /// VisibleButtonCount, or when the pane is too short) appear as small icons in the footer.
    /// The pane's Button* settings are copied to each page added and to every page when set.
    /// </summary>
    public class NavigationPane : Control
    {
        private const int TextMargin = 6;
        private const int DefaultFooterHeight = 28;
        private readonly NavigationPanePageCollection navigationPages;
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<KeyValuePair<NavigationPanePage, Rectangle>> buttons = new List<KeyValuePair<NavigationPanePage, Rectangle>>();
        private readonly List<KeyValuePair<NavigationPanePage, Rectangle>> footerIcons = new List<KeyValuePair<NavigationPanePage, Rectangle>>();
        private NavigationPanePage selected;
        private NavigationPanePage hovered;
        private Rectangle captionBounds;
        private Rectangle footerBounds;
        private bool antiAlias;
        private int visibleButtonCount = 5;
        private int footerHeight;
        private Color buttonActiveGradientHighColor = Color.FromArgb(255, 225, 155);
        private Color buttonActiveGradientLowColor = Color.FromArgb(255, 165, 78);
        private Color buttonGradientHighColor = SystemColors.ButtonHighlight;
        private Color buttonGradientLowColor = SystemColors.GradientActiveCaption;
        private Color buttonHighlightGradientHighColor = Color.White;
        private Color buttonHighlightGradientLowColor = Color.FromArgb(255, 165, 78);
        private Color buttonBorderColor = SystemColors.ControlDark;
        private Font buttonFont = SystemFonts.DefaultFont;
        private Color buttonForeColor = SystemColors.ControlText;
        private Color captionBorderColor = SystemColors.ActiveCaption;
        private Font captionFont = SystemFonts.CaptionFont;
        private Color captionForeColor = SystemColors.ActiveCaptionText;
        private Color captionGradientHighColor = SystemColors.GradientActiveCaption;
        private Color captionGradientLowColor = SystemColors.ActiveCaption;
        private Color footerGradientHighColor = SystemColors.ButtonHighlight;
        private Color footerGradientLowColor = SystemColors.GradientActiveCaption;
        private Color footerHighlightGradientHighColor = Color.White;
        private Color footerHighlightGradientLowColor = Color.FromArgb(255, 165, 78);

        public NavigationPane()
        {
            navigationPages = new NavigationPanePageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event EventHandler SelectedIndexChanged;

        public NavigationPanePageCollection NavigationPages
        {
            get
            {
                return navigationPages;
            }
        }

        public NavigationPanePage SelectedNavigationPage
        {
            get
            {
                return selected;
            }
        }

        /// <summary>Smooths the drawing of gradients and text.</summary>
        public bool AntiAlias
        {
            get
            {
                return antiAlias;
            }
            set
            {
                antiAlias = value;
                Invalidate();
            }
        }

        /// <summary>The most page buttons shown at the bottom; the other pages go to the footer.</summary>
        public int VisibleButtonCount
        {
            get
            {
                return visibleButtonCount;
            }
            set
            {
                visibleButtonCount = Math.Max(0, value);
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>Height of the footer; when 0 the footer appears only for pages without a button.</summary>
        public int FooterHeight
        {
            get
            {
                return footerHeight;
            }
            set
            {
                footerHeight = Math.Max(0, value);
                PerformLayout();
                Invalidate();
            }
        }

        public Color ButtonActiveGradientHighColor
        {
            get
            {
                return buttonActiveGradientHighColor;
            }
            set
            {
                buttonActiveGradientHighColor = value;
                ApplyButtonStyle();
            }
        }

        public Color ButtonActiveGradientLowColor
        {
            get
            {
                return buttonActiveGradientLowColor;
            }
            set
            {
                buttonActiveGradientLowColor = value;
                ApplyButtonStyle();
            }
        }

        public Color ButtonGradientHighColor
        {
            get
            {
                return buttonGradientHighColor;
            }
            set
            {
                buttonGradientHighColor = value;
                ApplyButtonStyle();
            }
        }

        public Color ButtonGradientLowColor
        {
            get
            {
                return buttonGradientLowColor;
            }
            set
            {
                buttonGradientLowColor = value;
                ApplyButtonStyle();
            }
        }

        public Color ButtonHighlightGradientHighColor
        {
            get
            {
                return buttonHighlightGradientHighColor;
            }
            set
            {
                buttonHighlightGradientHighColor = value;
                ApplyButtonStyle();
            }
        }

        public Color ButtonHighlightGradientLowColor
        {
            get
            {
                return buttonHighlightGradientLowColor;
            }
            set
            {
                buttonHighlightGradientLowColor = value;
                ApplyButtonStyle();
            }
        }

        public Font ButtonFont
        {
            get
            {
                return buttonFont;
            }
            set
            {
                buttonFont = value ?? SystemFonts.DefaultFont;
                ApplyButtonStyle();
            }
        }

        public Color ButtonForeColor
        {
            get
            {
                return buttonForeColor;
            }
            set
            {
                buttonForeColor = value;
                ApplyButtonStyle();
            }
        }

        /// <summary>The lines around and between the buttons and the footer.</summary>
        public Color ButtonBorderColor
        {
            get
            {
                return buttonBorderColor;
            }
            set
            {
                buttonBorderColor = value;
                Invalidate();
            }
        }

        public Color CaptionBorderColor
        {
            get
            {
                return captionBorderColor;
            }
            set
            {
                captionBorderColor = value;
                Invalidate();
            }
        }

        public Font CaptionFont
        {
            get
            {
                return captionFont;
            }
            set
            {
                captionFont = value ?? SystemFonts.CaptionFont;
                PerformLayout();
                Invalidate();
            }
        }

        public Color CaptionForeColor
        {
            get
            {
                return captionForeColor;
            }
            set
            {
                captionForeColor = value;
                Invalidate();
            }
        }

        public Color CaptionGradientHighColor
        {
            get
            {
                return captionGradientHighColor;
            }
            set
            {
                captionGradientHighColor = value;
                Invalidate();
            }
        }

        public Color CaptionGradientLowColor
        {
            get
            {
                return captionGradientLowColor;
            }
            set
            {
                captionGradientLowColor = value;
                Invalidate();
            }
        }

        public Color FooterGradientHighColor
        {
            get
            {
                return footerGradientHighColor;
            }
            set
            {
                footerGradientHighColor = value;
                Invalidate();
            }
        }

        public Color FooterGradientLowColor
        {
            get
            {
                return footerGradientLowColor;
            }
            set
            {
                footerGradientLowColor = value;
                Invalidate();
            }
        }

        public Color FooterHighlightGradientHighColor
        {
            get
            {
                return footerHighlightGradientHighColor;
            }
            set
            {
                footerHighlightGradientHighColor = value;
                Invalidate();
            }
        }

        public Color FooterHighlightGradientLowColor
        {
            get
            {
                return footerHighlightGradientLowColor;
            }
            set
            {
                footerHighlightGradientLowColor = value;
                Invalidate();
            }
        }

        /// <summary>Shows the given page and raises SelectedIndexChanged when the selection changes.</summary>
        public void SelectNavigationPage(NavigationPanePage page)
        {
            if (page != null && !navigationPages.Contains(page))
            {
                throw new ArgumentException("The page is not a page of this pane.", "page");
            }
            if (page == selected)
            {
                return;
            }
            selected = page;
            PerformLayout();
            Invalidate();
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        internal void OnPageAdded(NavigationPanePage page)
        {
            CopyButtonStyle(page);
            if (page.Parent != this)
            {
                Controls.Add(page);
            }
            if (selected == null)
            {
                SelectNavigationPage(page);
            }
            PerformLayout();
            Invalidate();
        }

        internal void OnPageRemoved(NavigationPanePage page)
        {
            if (page.Parent == this)
            {
                Controls.Remove(page);
            }
            if (hovered == page)
            {
                hovered = null;
            }
            if (selected == page)
            {
                SelectNavigationPage(navigationPages.Count > 0 ? navigationPages[0] : null);
            }
            PerformLayout();
            Invalidate();
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            EventHandler handler = SelectedIndexChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPanePage page = e.Control as NavigationPanePage;
            if (page != null)
            {
                navigationPages.Add(page);
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            NavigationPanePage page = e.Control as NavigationPanePage;
            if (page != null)
            {
                navigationPages.Remove(page);
            }
        }

        /// <summary>
        /// Caption at the top, buttons and footer at the bottom, the selected page in between;
        /// buttons that do not fit move to the footer.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle client = ClientRectangle;
            int captionHeight = captionFont.Height + 2 * TextMargin;
            int buttonHeight = ButtonHeight();
            int buttonCount = Math.Min(visibleButtonCount, navigationPages.Count);
            int footer = footerHeight;
            if (buttonCount < navigationPages.Count)
            {
                footer = Math.Max(footer, DefaultFooterHeight);
            }
            while (buttonCount > 0 && captionHeight + buttonCount * buttonHeight + footer > client.Height)
            {
                buttonCount--;
                footer = Math.Max(footer, DefaultFooterHeight);
            }

            captionBounds = new Rectangle(client.X, client.Y, client.Width, captionHeight);
            footerBounds = new Rectangle(client.X, client.Bottom - footer, client.Width, footer);
            int buttonsTop = footerBounds.Top - buttonCount * buttonHeight;
            buttons.Clear();
            footerIcons.Clear();
            for (int i = 0; i < navigationPages.Count; i++)
            {
                if (i < buttonCount)
                {
                    Rectangle bounds = new Rectangle(client.X, buttonsTop + i * buttonHeight, client.Width, buttonHeight);
                    buttons.Add(new KeyValuePair<NavigationPanePage, Rectangle>(navigationPages[i], bounds));
                }
                else
                {
                    // Footer icons line up from the right edge, the first one rightmost.
                    int size = footer;
                    int right = footerBounds.Right - (i - buttonCount) * size;
                    if (right - size >= footerBounds.Left)
                    {
                        footerIcons.Add(new KeyValuePair<NavigationPanePage, Rectangle>(navigationPages[i], new Rectangle(right - size, footerBounds.Top, size, size)));
                    }
                }
            }

            Rectangle pageBounds = Rectangle.FromLTRB(client.X + 1, captionBounds.Bottom, client.Right - 1, Math.Max(captionBounds.Bottom, buttonsTop));
            foreach (NavigationPanePage page in navigationPages)
            {
                if (page == selected)
                {
                    page.Bounds = pageBounds;
                }
                page.Visible = page == selected;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.Default;
            g.TextRenderingHint = antiAlias ? TextRenderingHint.AntiAliasGridFit : TextRenderingHint.SystemDefault;

            Fill(g, captionBounds, captionGradientHighColor, captionGradientLowColor);
            if (selected != null)
            {
                Rectangle textBounds = Rectangle.Inflate(captionBounds, -TextMargin, 0);
                DrawText(g, selected.Text, captionFont, captionForeColor, textBounds, ContentAlignment.MiddleLeft);
            }
            using (Pen pen = new Pen(captionBorderColor))
            {
                g.DrawLine(pen, captionBounds.Left, captionBounds.Bottom - 1, captionBounds.Right, captionBounds.Bottom - 1);
            }

            using (Pen border = new Pen(buttonBorderColor))
            {
                foreach (KeyValuePair<NavigationPanePage, Rectangle> button in buttons)
                {
                    DrawButton(g, button.Key, button.Value);
                    g.DrawLine(border, button.Value.Left, button.Value.Top, button.Value.Right, button.Value.Top);
                }
                if (footerBounds.Height > 0)
                {
                    Fill(g, footerBounds, footerGradientHighColor, footerGradientLowColor);
                    foreach (KeyValuePair<NavigationPanePage, Rectangle> icon in footerIcons)
                    {
                        DrawFooterIcon(g, icon.Key, icon.Value);
                    }
                    g.DrawLine(border, footerBounds.Left, footerBounds.Top, footerBounds.Right, footerBounds.Top);
                }
                g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavigationPanePage page = PageAt(e.Location);
            if (page != hovered)
            {
                hovered = page;
                toolTip.SetToolTip(this, page != null ? page.ToolTipText : null);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hovered != null)
            {
                hovered = null;
                Invalidate();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            NavigationPanePage page = PageAt(e.Location);
            if (e.Button == MouseButtons.Left && page != null)
            {
                SelectNavigationPage(page);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private int ButtonHeight()
        {
            int height = buttonFont.Height + 3 * TextMargin;
            foreach (NavigationPanePage page in navigationPages)
            {
                Image image = page.ButtonImage;
                height = Math.Max(height, page.ButtonFont.Height + 3 * TextMargin);
                if (image != null)
                {
                    height = Math.Max(height, image.Height + 2 * TextMargin);
                }
            }
            return height;
        }

        private NavigationPanePage PageAt(Point point)
        {
            foreach (KeyValuePair<NavigationPanePage, Rectangle> button in buttons)
            {
                if (button.Value.Contains(point))
                {
                    return button.Key;
                }
            }
            foreach (KeyValuePair<NavigationPanePage, Rectangle> icon in footerIcons)
            {
                if (icon.Value.Contains(point))
                {
                    return icon.Key;
                }
            }
            return null;
        }

        private void DrawButton(Graphics g, NavigationPanePage page, Rectangle bounds)
        {
            FillPageState(g, page, bounds, page.HighlightGradientHighColor, page.HighlightGradientLowColor);
            Rectangle inner = Rectangle.Inflate(bounds, -TextMargin, 0);
            Image image = page.ButtonImage;
            if (image != null)
            {
                Rectangle imageBounds = Align(image.Size, inner, page.ImageAlign);
                g.DrawImage(image, imageBounds);
                if (IsLeft(page.ImageAlign))
                {
                    inner = Rectangle.FromLTRB(imageBounds.Right + TextMargin, inner.Top, inner.Right, inner.Bottom);
                }
                else if (IsRight(page.ImageAlign))
                {
                    inner = Rectangle.FromLTRB(inner.Left, inner.Top, imageBounds.Left - TextMargin, inner.Bottom);
                }
            }
            DrawText(g, page.Text, page.ButtonFont, page.ButtonForeColor, inner, page.TextAlign);
        }

        private void DrawFooterIcon(Graphics g, NavigationPanePage page, Rectangle bounds)
        {
            FillPageState(g, page, bounds, footerHighlightGradientHighColor, footerHighlightGradientLowColor);
            Image image = page.FooterImage;
            if (image != null)
            {
                Size size = new Size(Math.Min(image.Width, bounds.Width - 4), Math.Min(image.Height, bounds.Height - 4));
                g.DrawImage(image, Align(size, bounds, ContentAlignment.MiddleCenter));
            }
            else if (!string.IsNullOrEmpty(page.Text))
            {
                DrawText(g, page.Text.Substring(0, 1), page.ButtonFont, page.ButtonForeColor, bounds, ContentAlignment.MiddleCenter);
            }
        }

        /// <summary>Fills a page's button or icon: active when selected, highlighted under the mouse.</summary>
        private void FillPageState(Graphics g, NavigationPanePage page, Rectangle bounds, Color highlightHigh, Color highlightLow)
        {
            if (page == selected)
            {
                Fill(g, bounds, page.ActiveGradientHighColor, page.ActiveGradientLowColor);
            }
            else if (page == hovered)
            {
                Fill(g, bounds, highlightHigh, highlightLow);
            }
            else if (buttons.Exists(button => button.Key == page))
            {
                Fill(g, bounds, page.GradientHighColor, page.GradientLowColor);
            }
        }

        private void ApplyButtonStyle()
        {
            foreach (NavigationPanePage page in navigationPages)
            {
                CopyButtonStyle(page);
            }
            PerformLayout();
            Invalidate();
        }

        private void CopyButtonStyle(NavigationPanePage page)
        {
            page.ActiveGradientHighColor = buttonActiveGradientHighColor;
            page.ActiveGradientLowColor = buttonActiveGradientLowColor;
            page.GradientHighColor = buttonGradientHighColor;
            page.GradientLowColor = buttonGradientLowColor;
            page.HighlightGradientHighColor = buttonHighlightGradientHighColor;
            page.HighlightGradientLowColor = buttonHighlightGradientLowColor;
            page.ButtonFont = buttonFont;
            page.ButtonForeColor = buttonForeColor;
        }

        private static void Fill(Graphics g, Rectangle bounds, Color high, Color low)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, high, low, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, bounds);
            }
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, Rectangle bounds, ContentAlignment alignment)
        {
            if (string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                format.Alignment = IsLeft(alignment) ? StringAlignment.Near : IsRight(alignment) ? StringAlignment.Far : StringAlignment.Center;
                format.LineAlignment = IsTop(alignment) ? StringAlignment.Near : IsBottom(alignment) ? StringAlignment.Far : StringAlignment.Center;
                g.DrawString(text, font, brush, bounds, format);
            }
        }

        private static Rectangle Align(Size size, Rectangle bounds, ContentAlignment alignment)
        {
            int x = IsLeft(alignment) ? bounds.Left : IsRight(alignment) ? bounds.Right - size.Width : bounds.Left + (bounds.Width - size.Width) / 2;
            int y = IsTop(alignment) ? bounds.Top : IsBottom(alignment) ? bounds.Bottom - size.Height : bounds.Top + (bounds.Height - size.Height) / 2;
            return new Rectangle(new Point(x, y), size);
        }

        private static bool IsLeft(ContentAlignment alignment)
        {
            return alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.BottomLeft;
        }

        private static bool IsRight(ContentAlignment alignment)
        {
            return alignment == ContentAlignment.TopRight || alignment == ContentAlignment.MiddleRight || alignment == ContentAlignment.BottomRight;
        }

        private static bool IsTop(ContentAlignment alignment)
        {
            return alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.TopRight;
        }

        private static bool IsBottom(ContentAlignment alignment)
        {
            return alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomRight;
        }
    }
}
