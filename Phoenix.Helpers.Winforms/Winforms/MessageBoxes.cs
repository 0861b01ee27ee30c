/*
 * Extension methods that show a string in a modal message box captioned with Caption. Each shows
 * an OK button and one icon, except Question, which asks yes or no.
 */
using System.Windows.Forms;

namespace Phoenix.Helpers.Winforms
{
    /// <summary>
    /// The message boxes of the program, titled with the program's name.
    /// </summary>
    public static class MessageBoxes
    {
        /// <summary>
        /// The title bar text of every box here.
        /// </summary>
        private const string Caption = "Phoenix";

        public static void Error(this string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Information(this string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Exclamation(this string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void Asterisk(this string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Warning(this string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// With YesNo buttons the result is DialogResult.Yes or DialogResult.No. The text is not
        /// translated here, so it is shown exactly as passed.
        /// </summary>
        public static DialogResult Question(this string message)
        {
            return MessageBox.Show(message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
