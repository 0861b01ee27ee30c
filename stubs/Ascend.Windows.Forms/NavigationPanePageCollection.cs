// Stand-in for the Ascend.NET Windows Forms controls (not served here): the page list of a NavigationPane.
using System.Collections.ObjectModel;

namespace Ascend.Windows.Forms
{
    /// <summary>
    /// The pages of a NavigationPane, in button order. Adding a page also puts it among the
    /// pane's controls; a page already in the list is not added twice.
    /// </summary>
    public class NavigationPanePageCollection : Collection<NavigationPanePage>
    {
        private readonly NavigationPane owner;

        internal NavigationPanePageCollection(NavigationPane owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavigationPanePage[] pages)
        {
            foreach (NavigationPanePage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, NavigationPanePage item)
        {
            if (item == null || Contains(item))
            {
                return;
            }
            base.InsertItem(index, item);
            owner.OnPageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            NavigationPanePage page = this[index];
            base.RemoveItem(index);
            owner.OnPageRemoved(page);
        }

        protected override void ClearItems()
        {
            NavigationPanePage[] pages = new NavigationPanePage[Count];
            CopyTo(pages, 0);
            base.ClearItems();
            foreach (NavigationPanePage page in pages)
            {
                owner.OnPageRemoved(page);
            }
        }

        protected override void SetItem(int index, NavigationPanePage item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }
}
