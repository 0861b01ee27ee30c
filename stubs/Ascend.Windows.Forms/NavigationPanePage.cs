// Stand-in for the Ascend.NET Windows Forms controls (not served here): one page of a NavigationPane.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ascend.Windows.Forms
{
    /// <summary>
    /// A page of a NavigationPane: its controls fill the pane while it is selected, and its button
    /// (or, when the buttons run out, its footer icon) selects it. The button colours, font, image
    /// and alignment are the page's own.
    /// </summary>
    public class NavigationPanePage : Panel
    {
        private Color activeGradientHighColor = Color.FromArgb(255, 225, 155);
        private Color activeGradientLowColor = Color.FromArgb(255, 165, 78);
        private Color gradientHighColor = SystemColors.ButtonHighlight;
        private Color gradientLowColor = SystemColors.GradientActiveCaption;
        private Color highlightGradientHighColor = Color.White;
        private Color highlightGradientLowColor = Color.FromArgb(255, 165, 78);
        private Font buttonFont = SystemFonts.DefaultFont;
        private Color buttonForeColor = SystemColors.ControlText;
        private Image image;
        private ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
        private Image imageFooter;
        private int imageIndex = -1;
        private int imageIndexFooter = -1;
        private string imageKey = string.Empty;
        private string imageKeyFooter = string.Empty;
        private ImageList imageList;
        private ImageList imageListFooter;
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;

        /// <summary>Identifies the page; not shown.</summary>
        public string Key { get; set; }

        /// <summary>Shown as a tooltip over the page's button.</summary>
        public string ToolTipText { get; set; }

        public Color ActiveGradientHighColor
        {
            get
            {
                return activeGradientHighColor;
            }
            set
            {
                activeGradientHighColor = value;
                RepaintPane();
            }
        }

        public Color ActiveGradientLowColor
        {
            get
            {
                return activeGradientLowColor;
            }
            set
            {
                activeGradientLowColor = value;
                RepaintPane();
            }
        }

        public Color GradientHighColor
        {
            get
            {
                return gradientHighColor;
            }
            set
            {
                gradientHighColor = value;
                RepaintPane();
            }
        }

        public Color GradientLowColor
        {
            get
            {
                return gradientLowColor;
            }
            set
            {
                gradientLowColor = value;
                RepaintPane();
            }
        }

        public Color HighlightGradientHighColor
        {
            get
            {
                return highlightGradientHighColor;
            }
            set
            {
                highlightGradientHighColor = value;
                RepaintPane();
            }
        }

        public Color HighlightGradientLowColor
        {
            get
            {
                return highlightGradientLowColor;
            }
            set
            {
                highlightGradientLowColor = value;
                RepaintPane();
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
                RelayoutPane();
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
                RepaintPane();
            }
        }

        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                RelayoutPane();
            }
        }

        public ContentAlignment ImageAlign
        {
            get
            {
                return imageAlign;
            }
            set
            {
                imageAlign = value;
                RepaintPane();
            }
        }

        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }
            set
            {
                imageIndex = value;
                RelayoutPane();
            }
        }

        public string ImageKey
        {
            get
            {
                return imageKey;
            }
            set
            {
                imageKey = value ?? string.Empty;
                RelayoutPane();
            }
        }

        public ImageList ImageList
        {
            get
            {
                return imageList;
            }
            set
            {
                imageList = value;
                RelayoutPane();
            }
        }

        public Image ImageFooter
        {
            get
            {
                return imageFooter;
            }
            set
            {
                imageFooter = value;
                RepaintPane();
            }
        }

        public int ImageIndexFooter
        {
            get
            {
                return imageIndexFooter;
            }
            set
            {
                imageIndexFooter = value;
                RepaintPane();
            }
        }

        public string ImageKeyFooter
        {
            get
            {
                return imageKeyFooter;
            }
            set
            {
                imageKeyFooter = value ?? string.Empty;
                RepaintPane();
            }
        }

        public ImageList ImageListFooter
        {
            get
            {
                return imageListFooter;
            }
            set
            {
                imageListFooter = value;
                RepaintPane();
            }
        }

        public ContentAlignment TextAlign
        {
            get
            {
                return textAlign;
            }
            set
            {
                textAlign = value;
                RepaintPane();
            }
        }

        /// <summary>The image of the page's button: Image, else the ImageList entry by key or index.</summary>
        internal Image ButtonImage
        {
            get
            {
                return image ?? FromList(imageList, imageKey, imageIndex);
            }
        }

        /// <summary>The image of the page's footer icon, falling back to the button image.</summary>
        internal Image FooterImage
        {
            get
            {
                return imageFooter ?? FromList(imageListFooter, imageKeyFooter, imageIndexFooter) ?? ButtonImage;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RepaintPane();
        }

        private static Image FromList(ImageList list, string key, int index)
        {
            if (list == null)
            {
                return null;
            }
            if (!string.IsNullOrEmpty(key) && list.Images.ContainsKey(key))
            {
                return list.Images[key];
            }
            if (index >= 0 && index < list.Images.Count)
            {
                return list.Images[index];
            }
            return null;
        }

        private void RepaintPane()
        {
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }

        private void RelayoutPane()
        {
            if (Parent != null)
            {
                Parent.PerformLayout();
                Parent.Invalidate();
            }
        }
    }
}
