/*
 * Checks the BMI entry shown by an IBmiDisplay view before it is stored. ValidateData clears
 * earlier errors, then tests the date, height and weight in turn. It reports every failing rule
 * through Invalidate rather than stopping at the first, and returns true only if none failed.
 */
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Search;
using Phoenix.View.Interfaces;
using Phoenix.Translation;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Presenter.Displayer
{
    public class BmiDisplayer
    {
        private IBmiDisplay view;

        public BmiDisplayer(IBmiDisplay view)
        {
            this.view = view;
        }

        #region Methods

        public bool ValidateData()
        {
            // Errors from an earlier run are cleared first, so only this call's failures remain
            // marked on the view.
            view.ClearErrors();
            bool isValid = true;

            // The date is compared with the local time at the moment of the call, so any later
            // instant fails.
            if (view.BmiToManage.Date > System.DateTime.Now)
            {
                view.Invalidate(BmiFailedOn.InsertDate, "The insertion date can't be in the future!".Translate());
                isValid = false;
            }

            // Heights above 0 and up to 272 are accepted.
            if (view.BmiToManage.Height > 272)
            {
                view.Invalidate(BmiFailedOn.TooBigHeight, "The height of the patient is too big".Translate());
                isValid = false;
            }

            if (view.BmiToManage.Height <= 0)
            {
                view.Invalidate(BmiFailedOn.TooSmallHeight, "The height of the patient should be bigger than 0!".Translate());
                isValid = false;
            }

            // Weights from 0 to 560 inclusive pass: 560 is accepted, 561 fails, and only a
            // negative value trips the lower check below.
            if (view.BmiToManage.Weight > 560)
            {
                view.Invalidate(BmiFailedOn.TooBigWeight, "The weight of the patient is too big!".Translate());
                isValid = false;
            }

            if (view.BmiToManage.Weight < 0)
            {
                view.Invalidate(BmiFailedOn.TooSmallWeight, "The weight of the patient should be bigger than 0".Translate());
                isValid = false;
            }

            return isValid;
        }
        #endregion
    }
}
