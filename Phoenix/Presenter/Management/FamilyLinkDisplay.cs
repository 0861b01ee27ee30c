/*
 * Presents a family-link edit view: the constructor subscribes to the view's Inserted, Updated and
 * Deleted events, and each handler passes the event's FamilyLink straight to the inherited Insert,
 * Update or Delete. ValidateData is a separate check on the view's ItemToManage that writes its
 * failures to the view, and the event handlers shown do not call it.
 */
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;

namespace Phoenix.Presenter.Management
{
    public class FamilyLinkDisplay : Manager<FamilyLink>
    {
        IFamilyLinkDisplay view;

        public FamilyLinkDisplay(IFamilyLinkDisplay view)
            : base(RepositoryFactory.Get<Model.Bll.Interface.IFamilyLinkRepository>())
        {
            this.view = view;
            this.view.Inserted += new System.EventHandler<EventArgs<FamilyLink>>(view_Inserted);
            this.view.Updated  += new System.EventHandler<EventArgs<FamilyLink>>(view_Updated);
            this.view.Deleted  += new System.EventHandler<EventArgs<FamilyLink>>(view_Deleted);
        }

        #region implementation

        public override bool ValidateData()
        {
            // Checked first because every later line dereferences ItemToManage.
            Contract.RequiresNotNullArgument(view.ItemToManage, "ItemToManage");
            bool result = true;

            // Both members are required; a missing one is reported under NotAllMembersSet.
            if (view.ItemToManage.Member1 == null || view.ItemToManage.Member2 == null)
            {
                view.SetError(FamilyLinkFailedOn.NotAllMembersSet, "Not all members of the family link are set.");
                result = false;
            }
            // Checked even when the first check has failed, so one call can report both errors to
            // the view.
            if (view.ItemToManage.Member1 == view.ItemToManage.Member2)
            {
                view.SetError(FamilyLinkFailedOn.SameFamilyMembers, "The members of a family link should be different!");
                result = false;
            }

            return result;
        }

        #endregion

        private void view_Deleted(object sender, EventArgs<FamilyLink> e)
        {
            Delete(e.Data);
        }

        private void view_Inserted(object sender, EventArgs<FamilyLink> e)
        {
            Insert(e.Data);
        }

        private void view_Updated(object sender, EventArgs<FamilyLink> e)
        {
            Update(e.Data);
        }
    }
}
