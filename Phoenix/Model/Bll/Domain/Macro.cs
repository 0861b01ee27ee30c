using System.ComponentModel;

namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A text inserted in the medical cards; it may hold the tags of the predefined values.
    /// </summary>
    public class Macro : TitledEntity
    {
        public Macro()
        {
            Text = string.Empty;
        }

        /// <summary>
        /// The values a macro can hold, written as their tag.
        /// </summary>
        public enum Predifined
        {
            [Description("The first name of the patient")]
            FirstName,

            [Description("The last name of the patient")]
            LastName,

            [Description("The date of today")]
            Today
        }

        public string Text { get; set; }

        public static string GetTag(Predifined value)
        {
            return "$" + value + "$";
        }
    }
}
