using System;

namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A measure of the body mass index: weight (kg) over the square of the height (cm).
    /// </summary>
    public class BMI
    {
        public BMI()
        {
            Date = DateTime.Today;
        }

        public DateTime Date { get; set; }

        public int Height { get; set; }

        public double Weight { get; set; }

        public double Index
        {
            get
            {
                double meters = Height / 100.0;
                return meters <= 0 ? 0 : Math.Round(Weight / (meters * meters), 2);
            }
        }

        /// <summary>
        /// The standard classes of the index.
        /// </summary>
        public string TextStatus
        {
            get
            {
                if (Index < 18.5) return "Underweight";
                if (Index < 25) return "Normal";
                if (Index < 30) return "Overweight";
                return "Obese";
            }
        }
    }
}
