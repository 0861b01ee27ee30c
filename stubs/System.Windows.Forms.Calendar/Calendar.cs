// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// A day view: the hours run down the left side, there is one column per day from ViewStart to
// ViewEnd, and one row per TimeScale step. Each item is drawn in the rows it covers, side by
// side with the items it overlaps. Left-dragging over empty rows selects a time span
// (SelectedElementStart/End); a right click on an empty row outside that span selects that row.
// Clicking an item selects it and raises ItemClick, double-clicking raises ItemDoubleClick,
// left-dragging an unlocked item moves it by whole rows and days (or, from its bottom edge,
// resizes it) and then raises ItemDatesChanged, and Delete raises ItemDeleting before removing
// the selected unlocked item.
// A key typed over a time selection starts a new item there when AddItemOnKeyPress is set.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.Calendar
{
    public class Calendar : ScrollableControl
    {
        public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);

        public delegate void CalendarItemCancelEventHandler(object sender, CalendarItemCancelEventArgs e);

        private const int DragThreshold = 4;
        private const int WheelRows = 3;
        private const int EmptyMarginRight = 8;
        private const int ResizeMargin = 5;

        private static readonly Color OffHoursColor = Color.FromArgb(230, 237, 247);
        private static readonly Color SelectedSlotColor = Color.FromArgb(170, 200, 240);
        private static readonly Color TodayHeaderColor = Color.FromArgb(255, 236, 170);

        private readonly CalendarItemCollection items;
        private readonly VScrollBar scrollBar = new VScrollBar();
        private CalendarTimeScale timeScale = CalendarTimeScale.Every30Minutes;
        private int timeUnitsOffset;
        private CalendarHighlightRange[] highlightRanges = new CalendarHighlightRange[0];
        private DayOfWeek firstDayOfWeek;
        private DateTime viewStart;
        private DateTime viewEnd;
        private bool updatingScrollBar;

        private DateTime? selectionAnchor;
        private DateTime selectionFocus;
        private bool selecting;
        private CalendarTimeScaleUnit selectedElementStart;
        private CalendarTimeScaleUnit selectedElementEnd;
        private CalendarItem selectedItem;

        private CalendarItem dragItem;
        private Point dragOrigin;
        private DateTime dragOriginDate;
        private DateTime dragItemStart;
        private DateTime dragItemEnd;
        private bool dragMoved;
        private bool dragResizes;

        private TextBox editor;
        private CalendarItem editedItem;

        public Calendar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            items = new CalendarItemCollection(this);
            AllowItemEdit = true;
            AddItemOnKeyPress = true;

            firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            DateTime today = DateTime.Today;
            viewStart = today.AddDays(-(((int)today.DayOfWeek - (int)firstDayOfWeek + 7) % 7));
            viewEnd = viewStart.AddDays(6);

            scrollBar.Dock = DockStyle.Right;
            scrollBar.ValueChanged += ScrollBar_ValueChanged;
            Controls.Add(scrollBar);
            UpdateScrollBar();
        }

        public event CalendarItemEventHandler ItemClick;

        public event CalendarItemEventHandler ItemDoubleClick;

        public event CalendarItemEventHandler ItemDatesChanged;

        public event CalendarItemCancelEventHandler ItemDeleting;

        public CalendarItemCollection Items
        {
            get { return items; }
        }

        /// <summary>
        /// Gets or sets the length of one row. The time at the top of the view stays in place.
        /// </summary>
        public CalendarTimeScale TimeScale
        {
            get
            {
                return timeScale;
            }
            set
            {
                if (value == timeScale)
                {
                    return;
                }
                timeUnitsOffset = timeUnitsOffset * (int)timeScale / (int)value;
                timeScale = value;
                ClearTimeSelection();
                UpdateScrollBar();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the scroll position in rows: -16 puts the 17th row of the day (08:00 with
        /// 30 minute rows) at the top. Values past either end of the day show that end.
        /// </summary>
        public int TimeUnitsOffset
        {
            get
            {
                return timeUnitsOffset;
            }
            set
            {
                timeUnitsOffset = value;
                UpdateScrollBar();
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the spans of the week (e.g. working hours) drawn lighter than the rest.
        /// </summary>
        public CalendarHighlightRange[] HighlightRanges
        {
            get
            {
                return highlightRanges;
            }
            set
            {
                highlightRanges = value ?? new CalendarHighlightRange[0];
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the day that starts a week; a thicker line is drawn before it.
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
                Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets whether the mouse may drag items or edit their text.
        /// </summary>
        public bool AllowItemEdit { get; set; }

        /// <summary>
        /// Gets or sets whether a key typed over a time selection creates an item there and
        /// starts editing its text.
        /// </summary>
        public bool AddItemOnKeyPress { get; set; }

        /// <summary>
        /// Gets the first day shown.
        /// </summary>
        public DateTime ViewStart
        {
            get { return viewStart; }
        }

        /// <summary>
        /// Gets the last day shown.
        /// </summary>
        public DateTime ViewEnd
        {
            get { return viewEnd; }
        }

        /// <summary>
        /// Gets the earliest selected row, or null when no rows are selected.
        /// </summary>
        public CalendarTimeScaleUnit SelectedElementStart
        {
            get { return selectedElementStart; }
        }

        /// <summary>
        /// Gets the latest selected row (its start, not its end), or null when no rows are
        /// selected.
        /// </summary>
        public CalendarTimeScaleUnit SelectedElementEnd
        {
            get { return selectedElementEnd; }
        }

        private int MinutesPerUnit
        {
            get { return (int)timeScale; }
        }

        private int UnitsPerDay
        {
            get { return 24 * 60 / MinutesPerUnit; }
        }

        private int HeaderHeight
        {
            get { return Font.Height + 8; }
        }

        private int RowHeight
        {
            get { return Font.Height + 4; }
        }

        private int TimeColumnWidth
        {
            get { return TextRenderer.MeasureText(new DateTime(2000, 1, 1, 22, 0, 0).ToString("t"), Font).Width + 10; }
        }

        private int GridRight
        {
            get { return ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0); }
        }

        private int DayCount
        {
            get { return (viewEnd - viewStart).Days + 1; }
        }

        private float DayWidth
        {
            get { return Math.Max(1f, (GridRight - TimeColumnWidth) / (float)DayCount); }
        }

        private int VisibleUnits
        {
            get { return Math.Max(1, (ClientSize.Height - HeaderHeight) / RowHeight); }
        }

        private int FirstUnit
        {
            get { return Math.Max(0, Math.Min(-timeUnitsOffset, UnitsPerDay - VisibleUnits)); }
        }

        /// <summary>
        /// Shows the days from start to end (their times are ignored; the two may come in either
        /// order).
        /// </summary>
        public void SetViewRange(DateTime start, DateTime end)
        {
            start = start.Date;
            end = end.Date;
            if (end < start)
            {
                DateTime swap = start;
                start = end;
                end = swap;
            }
            if (start == viewStart && end == viewEnd)
            {
                return;
            }

            CommitEdit();
            viewStart = start;
            viewEnd = end;
            ClearTimeSelection();
            Invalidate();
        }

        /// <summary>
        /// Adds an item with the given text over the selected rows, selects it and, in edit mode,
        /// opens its text for typing. Does nothing when no rows are selected.
        /// </summary>
        public void CreateItemOnSelection(string text, bool editMode)
        {
            if (selectedElementStart == null || selectedElementEnd == null)
            {
                return;
            }

            CalendarItem item = new CalendarItem(this);
            item.StartDate = selectedElementStart.Date;
            item.EndDate = selectedElementEnd.Date.AddMinutes(MinutesPerUnit);
            item.Text = text;
            ClearTimeSelection();
            items.Add(item);
            selectedItem = item;

            if (editMode)
            {
                BeginEdit(item);
            }
        }

        internal void OnItemsChanged()
        {
            if (selectedItem != null && !items.Contains(selectedItem))
            {
                selectedItem = null;
            }
            if (dragItem != null && !items.Contains(dragItem))
            {
                dragItem = null;
            }
            if (editedItem != null && !items.Contains(editedItem))
            {
                CancelEdit();
            }
            Invalidate();
        }

        private void OnItemClick(CalendarItemEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        private void OnItemDoubleClick(CalendarItemEventArgs e)
        {
            ItemDoubleClick?.Invoke(this, e);
        }

        private void OnItemDatesChanged(CalendarItemEventArgs e)
        {
            ItemDatesChanged?.Invoke(this, e);
        }

        private void OnItemDeleting(CalendarItemCancelEventArgs e)
        {
            ItemDeleting?.Invoke(this, e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateScrollBar();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBar();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            TimeUnitsOffset = -(FirstUnit - e.Delta / 120 * WheelRows);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The MouseDown handlers run first, so one of them can still turn AllowItemEdit off
            // for this click.
            base.OnMouseDown(e);
            Focus();
            CommitEdit();
            if (!InGrid(e.Location))
            {
                return;
            }

            CalendarItem item = HitItem(e.Location);
            if (item != null)
            {
                selectedItem = item;
                ClearTimeSelection();
                if (e.Button == MouseButtons.Left && AllowItemEdit && !item.Locked)
                {
                    dragItem = item;
                    dragOrigin = e.Location;
                    dragOriginDate = DateAt(e.Location);
                    dragItemStart = item.StartDate;
                    dragItemEnd = item.EndDate;
                    dragMoved = false;
                    ItemBox box = LayOutItems().FindLast(candidate => candidate.Bounds.Contains(e.Location));
                    dragResizes = box.End == item.EndDate && box.Bounds.Bottom - e.Y <= ResizeMargin;
                }
            }
            else
            {
                selectedItem = null;
                DateTime slot = DateAt(e.Location);
                if (e.Button == MouseButtons.Left)
                {
                    selectionAnchor = slot;
                    selectionFocus = slot;
                    selecting = true;
                }
                else if (e.Button == MouseButtons.Right && !IsSelected(slot))
                {
                    selectionAnchor = slot;
                    selectionFocus = slot;
                }
                UpdateSelectedElements();
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragItem != null)
            {
                if (e.Button != MouseButtons.Left)
                {
                    // The button went up where this control could not see it (e.g. in a dialog).
                    dragItem = null;
                    return;
                }
                if (!dragMoved && Math.Abs(e.X - dragOrigin.X) < DragThreshold && Math.Abs(e.Y - dragOrigin.Y) < DragThreshold)
                {
                    return;
                }
                dragMoved = true;
                TimeSpan shift = DateAt(e.Location) - dragOriginDate;
                if (dragResizes)
                {
                    // The end follows the mouse by whole rows, at least a row after the start.
                    DateTime end = dragItemEnd + shift;
                    dragItem.EndDate = end > dragItemStart ? end : dragItemStart.AddMinutes(MinutesPerUnit);
                    return;
                }
                dragItem.StartDate = dragItemStart + shift;
                dragItem.EndDate = dragItemEnd + shift;
            }
            else if (selecting && e.Button == MouseButtons.Left)
            {
                selectionFocus = DateAt(e.Location);
                UpdateSelectedElements();
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            selecting = false;

            CalendarItem moved = dragItem;
            dragItem = null;
            if (moved != null && dragMoved)
            {
                if (moved.StartDate != dragItemStart || moved.EndDate != dragItemEnd)
                {
                    OnItemDatesChanged(new CalendarItemEventArgs(moved));
                }
                return;
            }

            CalendarItem item = InGrid(e.Location) ? HitItem(e.Location) : null;
            if (item != null && item == selectedItem)
            {
                OnItemClick(new CalendarItemEventArgs(item));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            dragItem = null;
            CalendarItem item = InGrid(e.Location) ? HitItem(e.Location) : null;
            if (item != null)
            {
                OnItemDoubleClick(new CalendarItemEventArgs(item));
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape && dragItem != null)
            {
                dragItem.StartDate = dragItemStart;
                dragItem.EndDate = dragItemEnd;
                dragItem = null;
            }
            else if (e.KeyCode == Keys.Delete && selectedItem != null && !selectedItem.Locked)
            {
                CalendarItem item = selectedItem;
                CalendarItemCancelEventArgs args = new CalendarItemCancelEventArgs(item);
                OnItemDeleting(args);
                if (!args.Cancel)
                {
                    items.Remove(item);
                }
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && AddItemOnKeyPress && selectedElementStart != null && !char.IsControl(e.KeyChar))
            {
                CreateItemOnSelection(e.KeyChar.ToString(), true);
                e.Handled = true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int timeWidth = TimeColumnWidth;
            int header = HeaderHeight;
            int row = RowHeight;
            int right = GridRight;
            int firstUnit = FirstUnit;
            int lastUnit = Math.Min(UnitsPerDay - 1, firstUnit + VisibleUnits);
            float dayWidth = DayWidth;

            g.Clear(SystemColors.Window);

            using (Pen hourPen = new Pen(Color.Silver))
            using (Pen stepPen = new Pen(Color.Gainsboro))
            {
                for (int day = 0; day < DayCount; day++)
                {
                    DateTime date = viewStart.AddDays(day);
                    int left = DayLeft(day, timeWidth, dayWidth);
                    int width = DayLeft(day + 1, timeWidth, dayWidth) - left;
                    for (int unit = firstUnit; unit <= lastUnit; unit++)
                    {
                        DateTime slot = date.AddMinutes(unit * MinutesPerUnit);
                        int top = header + (unit - firstUnit) * row;
                        Color fill = IsSelected(slot) ? SelectedSlotColor : IsHighlighted(slot) ? SystemColors.Window : OffHoursColor;
                        using (SolidBrush brush = new SolidBrush(fill))
                        {
                            g.FillRectangle(brush, left, top, width, row);
                        }
                        bool hourEnds = slot.AddMinutes(MinutesPerUnit).Minute == 0;
                        g.DrawLine(hourEnds ? hourPen : stepPen, left, top + row - 1, left + width, top + row - 1);
                    }
                }

                for (int day = 0; day <= DayCount; day++)
                {
                    int x = DayLeft(day, timeWidth, dayWidth);
                    bool weekStarts = day > 0 && day < DayCount && viewStart.AddDays(day).DayOfWeek == firstDayOfWeek;
                    g.FillRectangle(Brushes.Gray, x - (weekStarts ? 1 : 0), 0, weekStarts ? 3 : 1, ClientSize.Height);
                }
            }

            Rectangle gridArea = Rectangle.FromLTRB(timeWidth, header, right, ClientSize.Height);
            g.SetClip(gridArea);
            foreach (ItemBox box in LayOutItems())
            {
                DrawItem(g, box);
            }
            g.ResetClip();

            DrawTimeColumn(g, timeWidth, header, row, firstUnit, lastUnit);
            DrawHeader(g, timeWidth, header, dayWidth);
            base.OnPaint(e);
        }

        private void DrawTimeColumn(Graphics g, int timeWidth, int header, int row, int firstUnit, int lastUnit)
        {
            g.FillRectangle(SystemBrushes.Control, 0, header, timeWidth, ClientSize.Height - header);
            for (int unit = firstUnit; unit <= lastUnit; unit++)
            {
                DateTime time = DateTime.Today.AddMinutes(unit * MinutesPerUnit);
                if (time.Minute != 0)
                {
                    continue;
                }
                int top = header + (unit - firstUnit) * row;
                g.DrawLine(SystemPens.ControlDark, 0, top, timeWidth, top);
                Rectangle bounds = new Rectangle(0, top, timeWidth - 4, row);
                TextRenderer.DrawText(g, time.ToString("t"), Font, bounds, SystemColors.ControlText,
                    TextFormatFlags.Right | TextFormatFlags.Top | TextFormatFlags.SingleLine);
            }
            g.DrawLine(SystemPens.ControlDark, timeWidth - 1, header, timeWidth - 1, ClientSize.Height);
        }

        private void DrawHeader(Graphics g, int timeWidth, int header, float dayWidth)
        {
            g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, header);
            for (int day = 0; day < DayCount; day++)
            {
                DateTime date = viewStart.AddDays(day);
                int left = DayLeft(day, timeWidth, dayWidth);
                Rectangle bounds = new Rectangle(left, 0, DayLeft(day + 1, timeWidth, dayWidth) - left, header);
                if (date == DateTime.Today)
                {
                    using (SolidBrush brush = new SolidBrush(TodayHeaderColor))
                    {
                        g.FillRectangle(brush, bounds);
                    }
                }
                g.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width, bounds.Height - 1);
                TextRenderer.DrawText(g, date.ToString("ddd d MMM"), Font, bounds, SystemColors.ControlText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        private void DrawItem(Graphics g, ItemBox box)
        {
            CalendarItem item = box.Item;
            Rectangle bounds = box.Bounds;
            using (SolidBrush fill = new SolidBrush(item.BackgroundColor))
            using (Pen border = new Pen(item == selectedItem ? Color.Black : ControlPaint.Dark(item.BackgroundColor), item == selectedItem ? 2 : 1))
            {
                g.FillRectangle(fill, bounds);
                border.Alignment = PenAlignment.Inset;
                g.DrawRectangle(border, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            }

            Color textColor = (item.BackgroundColor.R * 299 + item.BackgroundColor.G * 587 + item.BackgroundColor.B * 114) / 1000 > 150 ? Color.Black : Color.White;
            string text = box.Start.ToString("t") + " " + item.Text;
            Rectangle textBounds = Rectangle.Inflate(bounds, -3, -2);
            TextRenderer.DrawText(g, text, Font, textBounds, textColor,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// Places the part of each item that falls on each shown day. Items that overlap on a day
        /// share its width in lanes; a margin on the right keeps empty rows clickable.
        /// </summary>
        private List<ItemBox> LayOutItems()
        {
            List<ItemBox> boxes = new List<ItemBox>();
            int timeWidth = TimeColumnWidth;
            float dayWidth = DayWidth;
            int header = HeaderHeight;
            int row = RowHeight;
            int firstUnit = FirstUnit;

            for (int day = 0; day < DayCount; day++)
            {
                DateTime dayStart = viewStart.AddDays(day);
                DateTime dayEnd = dayStart.AddDays(1);
                List<ItemBox> dayBoxes = new List<ItemBox>();
                foreach (CalendarItem item in items)
                {
                    DateTime end = item.EndDate > item.StartDate ? item.EndDate : item.StartDate.AddMinutes(MinutesPerUnit);
                    if (item.StartDate < dayEnd && end > dayStart)
                    {
                        DateTime start = item.StartDate > dayStart ? item.StartDate : dayStart;
                        dayBoxes.Add(new ItemBox(item, start, end < dayEnd ? end : dayEnd));
                    }
                }
                dayBoxes.Sort((a, b) => a.Start != b.Start ? a.Start.CompareTo(b.Start) : b.End.CompareTo(a.End));

                List<DateTime> laneEnds = new List<DateTime>();
                foreach (ItemBox box in dayBoxes)
                {
                    int lane = laneEnds.FindIndex(laneEnd => laneEnd <= box.Start);
                    if (lane < 0)
                    {
                        lane = laneEnds.Count;
                        laneEnds.Add(box.End);
                    }
                    else
                    {
                        laneEnds[lane] = box.End;
                    }
                    box.Lane = lane;
                }

                int left = DayLeft(day, timeWidth, dayWidth);
                int usable = Math.Max(1, DayLeft(day + 1, timeWidth, dayWidth) - left - EmptyMarginRight);
                float laneWidth = usable / (float)Math.Max(1, laneEnds.Count);
                foreach (ItemBox box in dayBoxes)
                {
                    double top = (box.Start - dayStart).TotalMinutes / MinutesPerUnit - firstUnit;
                    double bottom = (box.End - dayStart).TotalMinutes / MinutesPerUnit - firstUnit;
                    int x = left + 2 + (int)(box.Lane * laneWidth);
                    int y = header + (int)Math.Round(top * row);
                    box.Bounds = new Rectangle(x, y, Math.Max(4, (int)laneWidth - 2), Math.Max(4, (int)Math.Round((bottom - top) * row) - 1));
                    boxes.Add(box);
                }
            }
            return boxes;
        }

        private CalendarItem HitItem(Point point)
        {
            List<ItemBox> boxes = LayOutItems();
            for (int i = boxes.Count - 1; i >= 0; i--)
            {
                if (boxes[i].Bounds.Contains(point))
                {
                    return boxes[i].Item;
                }
            }
            return null;
        }

        private bool InGrid(Point point)
        {
            return point.X >= TimeColumnWidth && point.X < GridRight && point.Y >= HeaderHeight && point.Y < ClientSize.Height;
        }

        /// <summary>
        /// Gets the start of the row under the point, clamped to the shown days and rows.
        /// </summary>
        private DateTime DateAt(Point point)
        {
            int day = (int)Math.Floor((point.X - TimeColumnWidth) / DayWidth);
            day = Math.Max(0, Math.Min(DayCount - 1, day));
            int unit = FirstUnit + (int)Math.Floor((point.Y - HeaderHeight) / (double)RowHeight);
            unit = Math.Max(0, Math.Min(UnitsPerDay - 1, unit));
            return viewStart.AddDays(day).AddMinutes(unit * MinutesPerUnit);
        }

        private static int DayLeft(int day, int timeWidth, float dayWidth)
        {
            return timeWidth + (int)Math.Round(day * dayWidth);
        }

        private bool IsHighlighted(DateTime slot)
        {
            foreach (CalendarHighlightRange range in highlightRanges)
            {
                if (range != null && range.DayOfWeek == slot.DayOfWeek && slot.TimeOfDay >= range.StartTime && slot.TimeOfDay < range.EndTime)
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsSelected(DateTime slot)
        {
            return selectedElementStart != null && slot >= selectedElementStart.Date && slot <= selectedElementEnd.Date;
        }

        private void UpdateSelectedElements()
        {
            if (selectionAnchor == null)
            {
                selectedElementStart = null;
                selectedElementEnd = null;
                return;
            }

            DateTime anchor = selectionAnchor.Value;
            DateTime start = anchor < selectionFocus ? anchor : selectionFocus;
            DateTime end = anchor < selectionFocus ? selectionFocus : anchor;
            if (selectedElementStart == null || selectedElementStart.Date != start)
            {
                selectedElementStart = new CalendarTimeScaleUnit(start);
            }
            if (selectedElementEnd == null || selectedElementEnd.Date != end)
            {
                selectedElementEnd = new CalendarTimeScaleUnit(end);
            }
        }

        private void ClearTimeSelection()
        {
            selectionAnchor = null;
            selecting = false;
            UpdateSelectedElements();
        }

        private void UpdateScrollBar()
        {
            updatingScrollBar = true;
            int visible = VisibleUnits;
            scrollBar.Visible = visible < UnitsPerDay;
            scrollBar.Value = 0;
            scrollBar.Minimum = 0;
            scrollBar.Maximum = UnitsPerDay - 1;
            scrollBar.LargeChange = Math.Min(visible, UnitsPerDay);
            scrollBar.SmallChange = 1;
            scrollBar.Value = FirstUnit;
            updatingScrollBar = false;
        }

        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            if (!updatingScrollBar)
            {
                TimeUnitsOffset = -scrollBar.Value;
            }
        }

        private void BeginEdit(CalendarItem item)
        {
            CommitEdit();
            if (!AllowItemEdit || item.Locked)
            {
                return;
            }

            ItemBox box = LayOutItems().Find(candidate => candidate.Item == item);
            if (box == null)
            {
                return;
            }

            editedItem = item;
            editor = new TextBox();
            editor.Bounds = new Rectangle(box.Bounds.X, Math.Max(box.Bounds.Y, HeaderHeight), box.Bounds.Width, editor.Height);
            editor.Text = item.Text;
            editor.KeyDown += Editor_KeyDown;
            editor.Leave += Editor_Leave;
            Controls.Add(editor);
            editor.Focus();
            editor.Select(editor.TextLength, 0);
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitEdit();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                CancelEdit();
                e.SuppressKeyPress = true;
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            // The text box is not removed while it is still handing the focus on.
            TextBox leaving = (TextBox)sender;
            BeginInvoke((Action)(() =>
            {
                if (editor == leaving)
                {
                    CommitEdit();
                }
            }));
        }

        private void CommitEdit()
        {
            if (editor != null)
            {
                editedItem.Text = editor.Text;
                CancelEdit();
            }
        }

        private void CancelEdit()
        {
            if (editor == null)
            {
                return;
            }

            TextBox closing = editor;
            bool hadFocus = closing.Focused;
            editor = null;
            editedItem = null;
            closing.Leave -= Editor_Leave;
            Controls.Remove(closing);
            closing.Dispose();
            if (hadFocus)
            {
                Focus();
            }
            Invalidate();
        }

        private sealed class ItemBox
        {
            public ItemBox(CalendarItem item, DateTime start, DateTime end)
            {
                Item = item;
                Start = start;
                End = end;
            }

            public CalendarItem Item { get; }

            public DateTime Start { get; }

            public DateTime End { get; }

            public int Lane { get; set; }

            public Rectangle Bounds { get; set; }
        }
    }
}
