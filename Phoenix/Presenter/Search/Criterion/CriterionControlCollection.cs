using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Phoenix.Presenter.Search.Criterion
{
    /// <summary>
    /// Lays out the criteria of a search box, one below the other, and finds them by name.
    /// </summary>
    public class CriterionControlCollection : FlowLayoutPanel, IEnumerable<CriterionControl>
    {
        public CriterionControlCollection()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        /// <summary>
        /// The criterion of that name; null when there is none.
        /// </summary>
        public CriterionControl this[string criterionName]
        {
            get { return this.FirstOrDefault(criterion => criterion.CriterionName == criterionName); }
        }

        public int ActivatedCriterionCount
        {
            get { return this.Count(criterion => criterion.IsActivated); }
        }

        public void Add(CriterionControl criterion)
        {
            Controls.Add(criterion);
        }

        /// <summary>
        /// True when every activated criterion holds a valid value.
        /// </summary>
        public bool ValidateCriterions()
        {
            return this.Where(criterion => criterion.IsActivated).All(criterion => criterion.ValidateCriterions());
        }

        public IEnumerator<CriterionControl> GetEnumerator()
        {
            return Controls.OfType<CriterionControl>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
