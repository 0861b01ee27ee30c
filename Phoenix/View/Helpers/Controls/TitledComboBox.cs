/*
 * Puts a label beside a drop-down list that only accepts entries from its list, in a one-row table
 * whose first column has a fixed width. The properties pass straight through to the inner label
 * and list. Items come from Bind, which binds a copy of a sequence. AddDataBinding ties the
 * selection to another object's member.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls
{
    /// <summary>
    /// A drop-down list with its title on the left, as the other titled controls.
    /// </summary>
    public sealed class TitledComboBox : UserControl, ITitledControl
    {
        private readonly TableLayoutPanel tlp_General = new TableLayoutPanel();
        private readonly Label label = new Label();
        private readonly ComboBox comboBox = new ComboBox();

        public TitledComboBox()
        {
            tlp_General.ColumnCount = 2;
            tlp_General.RowCount = 1;
            // The title column is fixed at 47 pixels and the list takes the rest; LabelWidth
            // changes that fixed width.
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp_General.Dock = DockStyle.Fill;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleLeft;
            comboBox.Dock = DockStyle.Fill;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            tlp_General.Controls.Add(label, 0, 0);
            tlp_General.Controls.Add(comboBox, 1, 0);
            Controls.Add(tlp_General);
            // Minimum and maximum height are both 27, so only the width can change.
            MaximumSize = new Size(9999, 27);
            MinimumSize = new Size(221, 27);
            Size = new Size(221, 27);
        }

        public float LabelWidth
        {
            get { return tlp_General.ColumnStyles[0].Width; }
            set { tlp_General.ColumnStyles[0].Width = value; }
        }

        public string Title
        {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return comboBox.SelectedItem; }
            set { comboBox.SelectedItem = value; }
        }

        /// <summary>
        /// Lists the items, showing the member named displayMember of each.
        /// </summary>
        public void Bind<T>(IEnumerable<T> items, string displayMember)
        {
            // The list is unbound before the display member changes, so the new member applies
            // only to the new items. ToList copies the sequence, so later changes to the source do
            // not reach the list.
            comboBox.DataSource = null;
            comboBox.DisplayMember = displayMember;
            comboBox.DataSource = items.ToList();
        }

        /// <summary>
        /// Selects the item shown with the text; none when no item is.
        /// </summary>
        public void SelectText(string text)
        {
            // FindStringExact gives -1 when no entry matches, which clears the selection.
            comboBox.SelectedIndex = comboBox.FindStringExact(text);
        }

        public void AddDataBinding(object dataSource, string dataMember)
        {
            // Each change of the selection is written into dataMember of dataSource, and changes
            // to that member move the selection.
            comboBox.DataBindings.Add("SelectedItem", dataSource, dataMember);
        }

        public void ClearDataBinding()
        {
            comboBox.DataBindings.Clear();
        }

        /// <summary>
        /// Implemented explicitly over the control's own Enabled, so the interface and the control
        /// always agree.
        /// </summary>
        bool ITitledControl.Enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }
}
