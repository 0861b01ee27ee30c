// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// A month grid: a title bar with the month and arrows to the previous and next month, a row of
// day names, and six weeks starting on FirstDayOfWeek. Clicking a day selects the week
// (SelectionMode Week) or the Monday to Friday (WorkWeek) that holds it; SelectionChanged is
// raised whenever the selected days change.
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.Calendar
{
    public class MonthView : Control
    {
        private const int Weeks = 6;

        private Color arrowsColor = SystemColors.Window;
        private Color arrowsSelectedColor = Color.Gold;
        private Color dayBackgroundColor = Color.Empty;
        private Color dayGrayedText = SystemColors.GrayText;
        private Color daySelectedBackgroundColor = SystemColors.Highlight;
        private Color daySelectedColor = SystemColors.WindowText;
        private Color daySelectedTextColor = SystemColors.HighlightText;
        private Color monthTitleColor = SystemColors.ActiveCaption;
        private Color monthTitleColorInactive = SystemColors.InactiveCaption;
        private Color monthTitleTextColor = SystemColors.ActiveCaptionText;
        private Color monthTitleTextColorInactive = SystemColors.InactiveCaptionText;
        private Color todayBorderColor = Color.Maroon;
        private Padding itemPadding = Padding.Empty;
        private DayOfWeek firstDayOfWeek;
        private MonthViewSelection selectionMode = MonthViewSelection.Week;
        private int maxSelectionCount;
        private DateTime selectionStart;
        private DateTime selectionEnd;
        private DateTime month;
        private int hoveredArrow;

        public MonthView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            SelectByMode(DateTime.Today);
        }

        /// <summary>
        /// What a click on a day selects.
        /// </summary>
        public enum MonthViewSelection
        {
            Week,
            WorkWeek
        }

        public event EventHandler SelectionChanged;

        /// <summary>
        /// Gets or sets the colour of the month arrows.
        /// </summary>
        public Color ArrowsColor
        {
            get { return arrowsColor; }
            set { SetColor(ref arrowsColor, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the month arrow under the mouse.
        /// </summary>
        public Color ArrowsSelectedColor
        {
            get { return arrowsSelectedColor; }
            set { SetColor(ref arrowsSelectedColor, value); }
        }

        /// <summary>
        /// Gets or sets the fill of unselected days; Color.Empty leaves the back colour.
        /// </summary>
        public Color DayBackgroundColor
        {
            get { return dayBackgroundColor; }
            set { SetColor(ref dayBackgroundColor, value); }
        }

        /// <summary>
        /// Gets or sets the text colour of the days of the months before and after.
        /// </summary>
        public Color DayGrayedText
        {
            get { return dayGrayedText; }
            set { SetColor(ref dayGrayedText, value); }
        }

        public Color DaySelectedBackgroundColor
        {
            get { return daySelectedBackgroundColor; }
            set { SetColor(ref daySelectedBackgroundColor, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the border around the selected days.
        /// </summary>
        public Color DaySelectedColor
        {
            get { return daySelectedColor; }
            set { SetColor(ref daySelectedColor, value); }
        }

        public Color DaySelectedTextColor
        {
            get { return daySelectedTextColor; }
            set { SetColor(ref daySelectedTextColor, value); }
        }

        /// <summary>
        /// Gets or sets the title bar colour while the control is enabled.
        /// </summary>
        public Color MonthTitleColor
        {
            get { return monthTitleColor; }
            set { SetColor(ref monthTitleColor, value); }
        }

        /// <summary>
        /// Gets or sets the title bar colour while the control is disabled.
        /// </summary>
        public Color MonthTitleColorInactive
        {
            get { return monthTitleColorInactive; }
            set { SetColor(ref monthTitleColorInactive, value); }
        }

        public Color MonthTitleTextColor
        {
            get { return monthTitleTextColor; }
            set { SetColor(ref monthTitleTextColor, value); }
        }

        public Color MonthTitleTextColorInactive
        {
            get { return monthTitleTextColorInactive; }
            set { SetColor(ref monthTitleTextColorInactive, value); }
        }

        /// <summary>
        /// Gets or sets the colour of the border around today.
        /// </summary>
        public Color TodayBorderColor
        {
            get { return todayBorderColor; }
            set { SetColor(ref todayBorderColor, value); }
        }

        /// <summary>
        /// Gets or sets the space between a day's cell and its fill.
        /// </summary>
        public Padding ItemPadding
        {
            get
            {
                return itemPadding;
            }
            set
            {
                itemPadding = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the first column of the grid; a Week selection starts on this day.
        /// </summary>
        public DayOfWeek FirstDayOfWeek
        {
            get
            {
                return firstDayOfWeek;
            }
            set
            {
                firstDayOfWeek = value;
                SelectByMode(selectionStart);
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets what a click selects; setting it reshapes the current selection.
        /// </summary>
        public MonthViewSelection SelectionMode
        {
            get
            {
                return selectionMode;
            }
            set
            {
                selectionMode = value;
                SelectByMode(selectionStart);
            }
        }

        /// <summary>
        /// Gets or sets the most days a selection may hold (0: no limit); longer selections are
        /// cut at the end.
        /// </summary>
        public int MaxSelectionCount
        {
            get
            {
                return maxSelectionCount;
            }
            set
            {
                maxSelectionCount = Math.Max(0, value);
                SetSelection(selectionStart, selectionEnd);
            }
        }

        public DateTime SelectionStart
        {
            get { return selectionStart; }
        }

        public DateTime SelectionEnd
        {
            get { return selectionEnd; }
        }

        private int TitleHeight
        {
            get { return Font.Height + 6; }
        }

        private int DayNamesHeight
        {
            get { return Font.Height + 2; }
        }

        private float CellWidth
        {
            get { return ClientSize.Width / 7f; }
        }

        private float CellHeight
        {
            get { return Math.Max(1f, (ClientSize.Height - TitleHeight - DayNamesHeight) / (float)Weeks); }
        }

        private DateTime GridStart
        {
            get { return month.AddDays(-(((int)month.DayOfWeek - (int)firstDayOfWeek + 7) % 7)); }
        }

        /// <summary>
        /// Selects the days from start to end (their times are ignored) and shows the month of
        /// start.
        /// </summary>
        public void Select(DateTime start, DateTime end)
        {
            SetSelection(start, end);
            month = new DateTime(selectionStart.Year, selectionStart.Month, 1);
            Invalidate();
        }

        private void OnSelectionChanged(EventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int arrow = ArrowAt(e.Location);
            if (arrow != hoveredArrow)
            {
                hoveredArrow = arrow;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoveredArrow != 0)
            {
                hoveredArrow = 0;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            int arrow = ArrowAt(e.Location);
            if (arrow != 0)
            {
                month = month.AddMonths(arrow);
                Invalidate();
                return;
            }

            int gridTop = TitleHeight + DayNamesHeight;
            if (e.Y < gridTop)
            {
                return;
            }
            int column = Math.Min(6, (int)(e.X / CellWidth));
            int week = Math.Min(Weeks - 1, (int)((e.Y - gridTop) / CellHeight));
            SelectByMode(GridStart.AddDays(week * 7 + column));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            DrawTitle(g);

            int titleHeight = TitleHeight;
            int namesHeight = DayNamesHeight;
            float cellWidth = CellWidth;
            float cellHeight = CellHeight;
            string[] dayNames = CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int column = 0; column < 7; column++)
            {
                Rectangle bounds = Rectangle.Round(new RectangleF(column * cellWidth, titleHeight, cellWidth, namesHeight));
                TextRenderer.DrawText(g, dayNames[((int)firstDayOfWeek + column) % 7], Font, bounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            int gridTop = titleHeight + namesHeight;
            g.DrawLine(SystemPens.ControlDark, 2, gridTop - 1, ClientSize.Width - 3, gridTop - 1);

            DateTime gridStart = GridStart;
            for (int week = 0; week < Weeks; week++)
            {
                int firstSelected = -1;
                int lastSelected = -1;
                for (int column = 0; column < 7; column++)
                {
                    DateTime date = gridStart.AddDays(week * 7 + column);
                    bool selected = date >= selectionStart && date <= selectionEnd;
                    if (selected)
                    {
                        firstSelected = firstSelected < 0 ? column : firstSelected;
                        lastSelected = column;
                    }
                    Rectangle cell = Rectangle.Round(new RectangleF(column * cellWidth, gridTop + week * cellHeight, cellWidth, cellHeight));
                    DrawDay(g, date, cell, selected);
                }

                if (firstSelected >= 0)
                {
                    RectangleF span = new RectangleF(firstSelected * cellWidth, gridTop + week * cellHeight,
                        (lastSelected - firstSelected + 1) * cellWidth, cellHeight);
                    using (Pen pen = new Pen(daySelectedColor))
                    {
                        g.DrawRectangle(pen, span.X, span.Y, span.Width - 1, span.Height - 1);
                    }
                }
            }
            base.OnPaint(e);
        }

        private void DrawTitle(Graphics g)
        {
            int height = TitleHeight;
            Rectangle title = new Rectangle(0, 0, ClientSize.Width, height);
            using (SolidBrush brush = new SolidBrush(Enabled ? monthTitleColor : monthTitleColorInactive))
            {
                g.FillRectangle(brush, title);
            }
            TextRenderer.DrawText(g, month.ToString("MMMM yyyy"), Font, title, Enabled ? monthTitleTextColor : monthTitleTextColorInactive,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);

            DrawArrow(g, ArrowBounds(-1), -1);
            DrawArrow(g, ArrowBounds(1), 1);
        }

        private void DrawArrow(Graphics g, Rectangle bounds, int direction)
        {
            int half = bounds.Height / 4;
            int middleY = bounds.Top + bounds.Height / 2;
            int middleX = bounds.Left + bounds.Width / 2;
            Point[] triangle = new Point[]
            {
                new Point(middleX + direction * half, middleY),
                new Point(middleX - direction * half, middleY - half),
                new Point(middleX - direction * half, middleY + half)
            };
            using (SolidBrush brush = new SolidBrush(hoveredArrow == direction ? arrowsSelectedColor : arrowsColor))
            {
                g.FillPolygon(brush, triangle);
            }
        }

        private void DrawDay(Graphics g, DateTime date, Rectangle cell, bool selected)
        {
            Rectangle inner = Rectangle.FromLTRB(cell.Left + itemPadding.Left, cell.Top + itemPadding.Top,
                cell.Right - itemPadding.Right, cell.Bottom - itemPadding.Bottom);
            Color fill = selected ? daySelectedBackgroundColor : dayBackgroundColor;
            if (!fill.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(fill))
                {
                    g.FillRectangle(brush, inner);
                }
            }
            if (date == DateTime.Today)
            {
                using (Pen pen = new Pen(todayBorderColor))
                {
                    g.DrawRectangle(pen, inner.X, inner.Y, inner.Width - 1, inner.Height - 1);
                }
            }

            Color textColor = selected ? daySelectedTextColor : date.Month != month.Month ? dayGrayedText : ForeColor;
            TextRenderer.DrawText(g, date.Day.ToString(CultureInfo.CurrentCulture), Font, cell, textColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        private Rectangle ArrowBounds(int direction)
        {
            int size = TitleHeight;
            return new Rectangle(direction < 0 ? 0 : ClientSize.Width - size, 0, size, size);
        }

        /// <summary>
        /// Gets -1 over the previous month arrow, 1 over the next month arrow, and 0 elsewhere.
        /// </summary>
        private int ArrowAt(Point point)
        {
            if (ArrowBounds(-1).Contains(point))
            {
                return -1;
            }
            return ArrowBounds(1).Contains(point) ? 1 : 0;
        }

        /// <summary>
        /// Selects the week or work week that holds the date, as SelectionMode says.
        /// </summary>
        private void SelectByMode(DateTime date)
        {
            date = date.Date;
            DateTime weekStart = date.AddDays(-(((int)date.DayOfWeek - (int)firstDayOfWeek + 7) % 7));
            if (selectionMode == MonthViewSelection.WorkWeek)
            {
                DateTime monday = weekStart.AddDays(((int)DayOfWeek.Monday - (int)firstDayOfWeek + 7) % 7);
                SetSelection(monday, monday.AddDays(4));
            }
            else
            {
                SetSelection(weekStart, weekStart.AddDays(6));
            }
        }

        private void SetSelection(DateTime start, DateTime end)
        {
            start = start.Date;
            end = end.Date;
            if (end < start)
            {
                DateTime swap = start;
                start = end;
                end = swap;
            }
            if (maxSelectionCount > 0 && (end - start).Days + 1 > maxSelectionCount)
            {
                end = start.AddDays(maxSelectionCount - 1);
            }
            if (start == selectionStart && end == selectionEnd)
            {
                return;
            }

            selectionStart = start;
            selectionEnd = end;
            Invalidate();
            OnSelectionChanged(EventArgs.Empty);
        }

        private void SetColor(ref Color field, Color value)
        {
            field = value;
            Invalidate();
        }
    }
}
