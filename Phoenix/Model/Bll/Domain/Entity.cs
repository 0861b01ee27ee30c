namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// Base of every stored item: the store gives it its ID when it is first saved.
    /// </summary>
    public abstract class Entity
    {
        public long ID { get; set; }

        /// <summary>
        /// True while the item has never been saved.
        /// </summary>
        public bool IsEmpty
        {
            get { return ID == 0; }
        }
    }

    /// <summary>
    /// A stored item known by its title, with a remark.
    /// </summary>
    public abstract class TitledEntity : Entity
    {
        protected TitledEntity()
        {
            Title = string.Empty;
            Remark = string.Empty;
        }

        public string Title { get; set; }

        public string Remark { get; set; }

        public override string ToString()
        {
            return Title;
        }
    }
}
