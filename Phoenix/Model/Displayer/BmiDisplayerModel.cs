using System;
using Phoenix.Presenter.Interfaces;
using Phoenix.Translation;

namespace Phoenix.Model.Displayer
{
    /// <summary>
    /// Represents the computer of a Body Mass Index
    /// </summary>
    public class BmiDisplayerModel
    {
        private IBmiDisplayPresenter presenter;

        /// <summary>
        /// Builds a new Bmi computer
        /// </summary>
        /// <param name="presenter">Presenter involved</param>
        public BmiDisplayerModel(IBmiDisplayPresenter presenter)
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Validates the data of the Bmi we are computing
        /// </summary>
        /// <returns>True if the Bmi is computable, false otherwise</returns>
        public bool ValidateData()
        {
            // Old errors are cleared first, so only the failures from this run are shown.
            this.presenter.ClearErrors();
            bool result = true;
            if (this.presenter.BmiToManage.Date > DateTime.Now)
            {
                this.presenter.Invalidate(BmiFailedOn.InsertDate,
                    Translator.Translate("The insertion date can't be in the future!"));
                result = false;
            }

            // Height must be above 0 and at most 272, and weight between 0 and 560 with both limits
            // allowed. A weight of exactly 0 passes, even though the message says the
            // value should be bigger than 0.
            if (this.presenter.BmiToManage.Height > 272)
            {
                this.presenter.Invalidate(BmiFailedOn.TooBigHeight, 
                    Translator.Translate("The height of the patient is too big"));
                result = false;
            }

            if (this.presenter.BmiToManage.Height <= 0)
            {
                this.presenter.Invalidate(BmiFailedOn.TooSmallHeight,
                    Translator.Translate("The height of the patient should be bigger than 0!"));
                result = false;
            }

            if (this.presenter.BmiToManage.Weight > 560)
            {
                this.presenter.Invalidate(BmiFailedOn.TooBigWeight,
                    Translator.Translate("The weight of the patient is too big!"));
                result = false;
            }

            if (this.presenter.BmiToManage.Weight < 0)
            {
                this.presenter.Invalidate(BmiFailedOn.TooSmallWeight,
                    Translator.Translate("The weight of the patient should be bigger than 0"));
                result = false;
            }
            return result;
        }
    }
}
