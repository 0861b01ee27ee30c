using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls
{
    /// <summary>
    /// A TitledDateTimePicker
    /// </summary>
    public partial class TitledDateTimePicker : UserControl, ITitledControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TitledDateTimePicker"/> class.
        /// </summary>
        public TitledDateTimePicker()
        {
            InitializeComponent();
            // Hours 0 to 23, one list item per hour.
            for (int h = 0; h < 24; h++)
                hours.Add(h);
            // Minutes come in quarter-hour steps only: 0, 15, 30, 45.
            for (int m = 0; m < 60; m += 15)
                minutes.Add(m);
            // The lists are filled before binding; a plain List raises no change notices, so items
            // added later would not show.
            cb_Hours.DataSource = hours;
            cb_Minutes.DataSource = minutes;
            // Short format, matching the designer's setting.
            FullDateDisplay = false;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [full date display].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [full date display]; otherwise, <c>false</c>.
        /// </value>
        public bool FullDateDisplay
        {
            get
            {
                return dtp_Date.Format == DateTimePickerFormat.Long;
            }
            set
            {
                dtp_Date.Format = value ? DateTimePickerFormat.Long : DateTimePickerFormat.Short;
            }
        }

        /// <summary>
        /// Gets or sets the width of the label.
        /// </summary>
        /// <value>The width of the label.</value>
        public float LabelWidth
        {
            get
            {
                // Column 0 is the label column, sized in absolute pixels (50 by default).
                return tableLayoutPanel.ColumnStyles[0].Width;
            }
            set
            {
                tableLayoutPanel.ColumnStyles[0].Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the max date.
        /// </summary>
        /// <value>The max date.</value>
        public DateTime MaxDate
        {
            get
            {
                return dtp_Date.MaxDate;
            }
            set
            {
                dtp_Date.MaxDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the min date.
        /// </summary>
        /// <value>The min date.</value>
        public DateTime MinDate
        {
            get
            {
                return dtp_Date.MinDate;
            }
            set
            {
                dtp_Date.MinDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public object SelectedItem
        {
            get
            {
                if (DesignMode)
                {
                    // The designer reads this property; the combo boxes may have no selection
                    // there, and the int casts below would throw.
                    return DateTime.Now;
                }
                DateTime date = dtp_Date.Value;
                // Only the date part of the picker is kept; hour and minute come from the combo
                // boxes and seconds and milliseconds become zero. Day D at 09:41 in the picker
                // with 14 and 30 selected gives day D 14:30.
                return new DateTime(date.Year, date.Month, date.Day, (int)cb_Hours.SelectedItem, (int)cb_Minutes.SelectedItem, 0, 0);
            }
            set
            {
                // Anything that is not a DateTime, null included, is ignored without error.
                if (value is DateTime)
                {
                    DateTime dt = (DateTime)value;
                    // The picker throws ArgumentOutOfRangeException for dates outside
                    // MinDate..MaxDate.
                    dtp_Date.Value = dt;
                    cb_Hours.SelectedItem = dt.Hour;
                    // Boxed ints match list items by value; the minute list holds only 0, 15, 30
                    // and 45. Another minute keeps the current one, as the framework does (Mono
                    // would leave no minute selected).
                    if (minutes.Contains(dt.Minute))
                        cb_Minutes.SelectedItem = dt.Minute;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show time].
        /// </summary>
        /// <value><c>true</c> if [show time]; otherwise, <c>false</c>.</value>
        public bool ShowTime
        {
            get
            {
                return showTime;
            }
            set
            {
                showTime = value;
                // The field is stored first, then the layout is redone to show or hide the time
                // controls.
                DisplayTime(value);
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                return label.Text;
            }
            set
            {
                label.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public DateTime Value
        {
            get
            {
                return (DateTime)SelectedItem;
            }
            set
            {
                SelectedItem = value;
            }
        }

        /// <summary>
        /// Adds the databinding.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dataMember">The data member.</param>
        public void AddDataBinding(object dataSource, string dataMember)
        {
            // Only the date picker is bound; the hour and minute combos are not part of the
            // binding.
            dtp_Date.DataBindings.Add("Value", dataSource, dataMember);
        }

        /// <summary>
        /// Clears the databinding.
        /// </summary>
        public void ClearDataBinding()
        {
            dtp_Date.DataBindings.Clear();
        }

        private void DisplayTime(bool value)
        {
            cb_Hours.Visible = cb_Minutes.Visible = lbl_Separator.Visible = value;
            // The date picker sits in column 1; a span of 4 covers columns 1 to 4, filling the
            // space of the hidden hour, separator and minute columns.
            int columnSpan = value ? 1 : 4;
            tableLayoutPanel.SetColumnSpan(dtp_Date, columnSpan);
            dtp_Date.Dock = DockStyle.Fill;
        }

        #region _ Fields _
        private IList<int> hours = new List<int>();
        private IList<int> minutes = new List<int>();
        /// <summary>
        /// Starts true to match the designer layout, where the time controls are visible and the
        /// date spans one column.
        /// </summary>
        private bool showTime = true;
        #endregion

        #region _ ITitledControl _
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITitledControl"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool ITitledControl.Enabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                Enabled = value;
            }
        }
        #endregion
    }
}
